using System.Windows;
using ObriNo.CarryMap.Client.Desktop.ViewModels;

namespace ObriNo.CarryMap.Client.Desktop.Views
{
    public partial class PrintMapWindow
    {
        /// <summary>
        /// The print preview starts once, when the window's map view has its surface.
        /// </summary>
        public PrintMapWindow()
        {
            ContentRendered += async (sender, e) =>
            {
                if (_isInitialized || !(DataContext is PrintMapViewModel printMapViewModel))
                    return;
                _isInitialized = true;
                await printMapViewModel.InitializeAsync(MapViewLight);
            };
        }
    }
}
