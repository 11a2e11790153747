/*
 * Runs the update check and holds the update screen to show. CheckAsync loads the published
 * version and picks either an update-available screen or a checked screen. Text, TitleText and
 * SubTitle forward to that screen. Setting CurrentUpdateViewModel raises change notifications for
 * all four properties, so a bound window refreshes every field.
 */
using System;
using System.Net.Http;
using System.Threading.Tasks;
using System.Xml;
using ObriNo.Mvvm.ViewModels;
using ObriNo.CarryMap.Client.Desktop.ViewModels.Updates;

namespace ObriNo.CarryMap.Client.Desktop.ViewModels
{
    internal sealed class UpdateViewModel : AppViewModelBase
    {
        private UpdateBaseViewModel _currentUpdateViewModel;

        public UpdateBaseViewModel CurrentUpdateViewModel
        {
            get
            {
                return _currentUpdateViewModel;
            }

            set
            {
                // No equality check, so every set raises all four notifications.
                _currentUpdateViewModel = value;
                RaisePropertyChanged(nameof(CurrentUpdateViewModel));
                RaisePropertyChanged(nameof(Text));
                RaisePropertyChanged(nameof(TitleText));
                RaisePropertyChanged(nameof(SubTitle));
            }
        }

        public string Text
        {
            get
            {
                // Only the update-available screen passes its text through; any other screen shows
                // an empty body.
                return CurrentUpdateViewModel is UpdateAvailableViewModel ?
                    CurrentUpdateViewModel.Text : string.Empty;
            }
        }

        public string TitleText
        {
            get
            {
                // Throws NullReferenceException while no screen is set. CheckAsync always sets one
                // before it returns.
                return CurrentUpdateViewModel.Title;
            }
        }

        public string SubTitle
        {
            get
            {
                return CurrentUpdateViewModel.SubTitle;
            }
        }

        /// <summary>
        /// Compares the running version with the one published at the update address: a newer one
        /// is offered; otherwise the running version is shown as the latest, or, with no address or
        /// none to be read there, why the check failed.
        /// </summary>
        public static async Task<UpdateViewModel> CheckAsync(string updateAddress)
        {
            VersionModel model = null;
            string failure = null;
            // The filter catches network, XML, format, argument, invalid-state and cancellation
            // failures. Any other exception propagates out of CheckAsync.
            try
            {
                model = await VersionModel.LoadAsync(updateAddress);
            }
            catch (Exception exception) when (exception is HttpRequestException || exception is XmlException
                || exception is FormatException || exception is ArgumentException || exception is InvalidOperationException
                || exception is TaskCanceledException)
            {
                // Only the message is kept, and it becomes the text of the checked screen.
                failure = exception.Message;
            }
            var updateViewModel = new UpdateViewModel();
            // model stays null both when loading threw and when LoadAsync returned null; in the
            // second case failure is null too. For example, published 7.1 against a running 7.0
            // offers the update, while a published 7.0 or older shows the running version as
            // current.
            if (model == null)
                updateViewModel.CurrentUpdateViewModel = new UpdateCheckedViewModel(failure);
            else if (model.LastVersion > App.CurrentVersion)
                updateViewModel.CurrentUpdateViewModel = new UpdateAvailableViewModel(model, model.IsMandatory);
            else
                updateViewModel.CurrentUpdateViewModel = new UpdateCheckedViewModel(App.CurrentVersion.ToString());
            return updateViewModel;
        }
    }
}
