using ObriNo.Mvvm.ViewModels;
using ObriNo.CarryMap.Client.Desktop.ViewModels.Updates;

namespace ObriNo.CarryMap.Client.Desktop.ViewModels
{
    /// <summary>
    /// Hosts the update dialog and shows whichever update state view model is current.
    /// </summary>
    internal sealed class UpdateViewModel : AppViewModelBase
    {
        private UpdateBaseViewModel _currentUpdateViewModel;

        public UpdateBaseViewModel CurrentUpdateViewModel
        {
            get
            {
                return _currentUpdateViewModel;
            }

            // Text, TitleText and SubTitle all derive from the current state, so changing it must
            // also notify these three or the dialog keeps showing the previous state's texts.
            set
            {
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
                // Only the update-available state shows a description; every other state yields an
                // empty text.
                return CurrentUpdateViewModel is UpdateAvailableViewModel ?
                    CurrentUpdateViewModel.Text : string.Empty;
            }
        }

        public string TitleText
        {
            get
            {
                // Throws if no current state has been set, so a state must be assigned before the
                // view binds.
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
    }
}
