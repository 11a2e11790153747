using System.Windows;
using System.Windows.Input;
using ObriNo.CarryMap.Client.Desktop.Controls.Window;
using ObriNo.CarryMap.Client.Desktop.ViewModels.Localizations;
using ObriNo.CarryMap.Client.Desktop.Views;

namespace ObriNo.CarryMap.Client.Desktop.ViewModels
{
    /// <summary>
    /// Root view model of the application: the main map screen and the options.
    /// </summary>
    internal sealed partial class AppViewModel : AppViewModelBase
    {
        public AppViewModel(MapsViewModel mapsViewModel, OptionsViewModel optionsViewModel)
        {
            MapsViewModel = mapsViewModel;
            OptionsViewModel = optionsViewModel;
            RecentsViewModel = new RecentsViewModel();
            Instance = this;

            // The main menu: each item opens its window over the main window.
            OpenCommand = new DelegateCommand(() => new ClientWindowBase { Owner = App.RootWindow, SizeToContent = SizeToContent.WidthAndHeight, Content = new OpenView(), DataContext = new OpenViewModel(RecentsViewModel) }.ShowDialog());
            OptionsCommand = new DelegateCommand(() => new OptionsWindow { Owner = App.RootWindow, DataContext = OptionsViewModel }.ShowDialog());
            CheckUpdatesCommand = new DelegateCommand(() => CheckUpdates());
            AboutCommand = new DelegateCommand(() => new AboutWindow { Owner = App.RootWindow }.ShowDialog());
            CloseCommand = new DelegateCommand(() => App.RootWindow.Close());
        }

        /// <summary>
        /// The root view model the start created.
        /// </summary>
        public static AppViewModel Instance { get; private set; }

        public MapsViewModel MapsViewModel { get; }

        public OptionsViewModel OptionsViewModel { get; }

        public RecentsViewModel RecentsViewModel { get; }

        /// <summary>
        /// The texts of the main menu and the windows, in the current language.
        /// </summary>
        public LocalizationViewModel Localization => Application.Current.Localization;

        public ICommand OpenCommand { get; }

        public ICommand OptionsCommand { get; }

        public ICommand CheckUpdatesCommand { get; }

        public ICommand AboutCommand { get; }

        public ICommand CloseCommand { get; }

        /// <summary>
        /// Compares the current version with the published one and shows the matching update
        /// window; the updates part of this class implements it.
        /// </summary>
        partial void CheckUpdates();
    }
}
