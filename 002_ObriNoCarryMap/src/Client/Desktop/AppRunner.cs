using ObriNo.CarryMap.Client.Desktop.ViewModels.Basemaps;
using ObriNo.CarryMap.Client.Desktop.Views;
using ObriNo.CarryMap.Engine.Common.Tools;

namespace ObriNo.CarryMap.Client.Desktop
{
    public partial class App
    {
        /// <summary>
        /// Shows the main window over the root view model and runs the application until it closes.
        /// The map view inside hands itself to MapsViewModel.MapViewLightApi, which passes it on to
        /// the MapViewLightApiModel the map tools share.
        /// </summary>
        private static class AppRunner
        {
            public static void Run(App app)
            {
                clientWindow = new ClientWindow { DataContext = appViewModel };
                RootWindow = clientWindow;
                // Once the window is up: the basemap list, and the unasked update check.
                clientWindow.Loaded += (sender, e) =>
                {
                    TaskTools.Fast(BasemapList.LoadAsync());
                    TaskTools.Fast(appViewModel.CheckUpdatesAsync(false));
                };
                app.Run(clientWindow);
            }
        }
    }
}
