/*
 * The screen shown when a newer version is published. Its title and subtitle come from the
 * update-dialog texts, using the mandatory or optional wording according to the flag given at
 * construction. Its body is the description from the version model, and a command opens the
 * download address through that model.
 */
using System.Linq;
using System.Windows.Input;
using ObriNo.Mvvm.ViewModels;
using ObriNo.CarryMap.Client.Desktop.Controls;
using ObriNo.CarryMap.Client.Desktop.ViewModels.Localizations;
using ObriNo.CarryMap.Client.Desktop.ViewModels.Updates;
using ObriNo.CarryMap.Engine.Common.Attributes;

namespace ObriNo.CarryMap.Client.Desktop.ViewModels.Updates
{
    internal sealed class UpdateAvailableViewModel : UpdateBaseViewModel
    {
        private readonly bool _isMandatory;

        private bool _dontShowUpdateWindowCheckBox;

        private ICommand _openDownloadUrlCommand;

        public UpdateAvailableViewModel(VersionModel model, bool isMandatory)
            : base(model)
        {
            _isMandatory = isMandatory;
        }

        /// <summary>
        /// Returns the mandatory flag unchanged.
        /// </summary>
        public bool UniqVerify
        {
            get
            {
                return _isMandatory;
            }
        }

        public override string SubTitle
        {
            get
            {
                // Read from the current localization on every access, and a colon is appended; for
                // example, a wording "Update available" becomes "Update available:".
                string text = _isMandatory ?
                    Application.Current.Localization.CheckUpdate.MandatoryTitle :
                    Application.Current.Localization.CheckUpdate.AvailableTitle;
                return string.Concat(text, ":");
            }
        }

        public override string Title
        {
            get
            {
                return _isMandatory ?
                    Application.Current.Localization.CheckUpdate.MandatoryText :
                    Application.Current.Localization.CheckUpdate.AvailableText;
            }
        }

        public override string Text
        {
            get
            {
                return base.Model.Description;
            }
        }

        public bool DontShowUpdateWindowCheckBox
        {
            get
            {
                return _dontShowUpdateWindowCheckBox;
            }
            set
            {
                _dontShowUpdateWindowCheckBox = value;
                // Notifies with no equality check, so setting the same value still raises the
                // event.
                OnBooleanPropertyChanged("DontShowUpdateWindowCheckBox", "ty.Engine::DontShowUpdateWindowCheckBox", 0);
            }
        }

        public ICommand OpenDownloadUrlCommand
        {
            get
            {
                // Created on the first read and reused after that. It is bound to
                // Model.OpenDownloadUrl, so it depends on the model the constructor passed to the
                // base.
                return _openDownloadUrlCommand ??
                    (_openDownloadUrlCommand = new DelegateCommand(base.Model.OpenDownloadUrl));
            }
        }
    }
}
