using System;
using System.ComponentModel;
using System.Windows.Input;
using CM.WpfApplication.Common;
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

        public PasswordViewModel(string mapName, Func<string, bool> checkPassword, IHostUI hostUI)
        {
            _mapName = mapName;
            _checkPassword = checkPassword;
            _hostUI = hostUI;
            _okCommand = new RelayCommand(OnOk);
        }

        /// <summary>
        /// The window passes its PasswordBox, so the password is read only here and never bound.
        /// The window closes with true only when the check accepts it.
        /// </summary>
        private void OnOk(object parameter)
        {
            _password = (parameter as System.Windows.Controls.PasswordBox)?.Password;
            HasErrors = !_checkPassword(_password);
            ErrorsChanged?.Invoke(this, new DataErrorsChangedEventArgs(nameof(HelpValidateObject)));
            if (!HasErrors)
                _hostUI.DialogResult = true;
        }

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
