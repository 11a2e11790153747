using System;
using System.ComponentModel;
using System.Windows.Input;
using ObriNo.CarryMap.Engine.UI;

namespace ObriNo.CarryMap.Client.Desktop.ViewModels
{
    internal sealed partial class PasswordViewModel : AppViewModelBase, INotifyDataErrorInfo
    {
        private string _password;
        private ICommand _okCommand;
        /// <summary>
        /// Checks a typed password and returns true when it is accepted.
        /// </summary>
        private Func<string, bool> _checkPassword;
        private IHostUI _hostUI;
        private readonly string _mapName;
        private object _helpValidateObject;
        private bool _hasError;

        public ICommand OkCommand => _okCommand;

        public string MapName => _mapName;

        public object HelpValidateObject
        {
            get => _helpValidateObject;
            set
            {
                _helpValidateObject = value;
                NotifyChanged();
            }
        }

        /// <summary>
        /// Part of INotifyDataErrorInfo. Consumers read this flag and listen to ErrorsChanged, so
        /// raise that event whenever the error state changes.
        /// </summary>
        public bool HasErrors
        {
            get => _hasError;
            private set
            {
                _hasError = value;
                NotifyChanged();
            }
        }

        public event EventHandler<DataErrorsChangedEventArgs> ErrorsChanged;

        /// <summary>
        /// While the entered password is wrong, the password field shows the prompt to enter it.
        /// </summary>
        public System.Collections.IEnumerable GetErrors(string propertyName)
        {
            return _hasError ? new[] { Application.Current.Localization.ClientDesktop.EnterPassword } : null;
        }
    }
}
