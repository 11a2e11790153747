using System.Collections.ObjectModel;
using ObriNo.CarryMap.Client.Desktop.ViewModels;

namespace ObriNo.CarryMap.Client.Desktop.Helpers
{
    /// <summary>
    /// State shared by every map of the application.
    /// </summary>
    internal sealed class AppGlobal
    {
        public static AppGlobal Instance { get; } = new AppGlobal();

        /// <summary>
        /// The basemaps offered to every map, the built-in ones and those the user added.
        /// </summary>
        public ObservableCollection<BasemapViewModel> Basemaps { get; } = new ObservableCollection<BasemapViewModel>();
    }
}
