namespace ObriNo.CarryMap.Client.Desktop.ViewModels
{
    /// <summary>
    /// Root view model of the application: the main map screen and the options.
    /// </summary>
    internal sealed class AppViewModel : AppViewModelBase
    {
        public AppViewModel(MapsViewModel mapsViewModel, OptionsViewModel optionsViewModel)
        {
            MapsViewModel = mapsViewModel;
            OptionsViewModel = optionsViewModel;
        }

        public MapsViewModel MapsViewModel { get; }

        public OptionsViewModel OptionsViewModel { get; }
    }
}
