using System.Linq;
using ObriNo.CarryMap.Client.Desktop.ViewModels.Legend;
using ObriNo.CarryMap.Client.Desktop.Views;

namespace ObriNo.CarryMap.Client.Desktop.ViewModels
{
    /// <summary>
    /// The map tools of the root map: the scale bar, the circular ruler, the compass and printing.
    /// </summary>
    internal sealed partial class RootMapViewModel
    {
        /// <summary>
        /// Creates the scale bar and the circular ruler on the map view, and the print and compass
        /// commands; called once when the root map is built.
        /// </summary>
        private void InitMapTools()
        {
            _printMapCommand = new DelegateCommand(PrintMap, () => ViewModel.CanPrint && ActiveMapViewModel != null);
            _compassCommand = new DelegateCommand(() => ViewModel.ResetRotation(), () => ViewModel.MapViewLightApi != null);
            _scaleMapViewModel = new ScaleMapViewModel(this, MapViewLightApiModel);
            MapViewLightApiModel.MapViewLightApiChanged += CreateCircleScale;
            CreateCircleScale();
        }

        /// <summary>
        /// The circular ruler is made once, when the map view is there.
        /// </summary>
        private void CreateCircleScale()
        {
            if (_circleScaleMapViewModel != null || MapViewLightApi == null || App.RootWindow == null)
                return;
            _circleScaleMapViewModel = new CircleScaleMapViewModel(MapViewLightApiModel, App.OptionsViewModel.IsCircleScaleVisible);
            App.RootWindow.SizeChanged += _circleScaleMapViewModel.OnMainWindowSizeChanged;
            NotifyChanged(nameof(CircleScaleMapViewModel));
        }

        /// <summary>
        /// Opens the print dialog on the shown map, with the legends of the legend's layers.
        /// </summary>
        private void PrintMap()
        {
            var printMapViewModel = new PrintMapViewModel(this, _rootLegendViewModel.Layers.OfType<LayerViewModel>().Select(layer => layer.Legend));
            var window = new PrintMapWindow { DataContext = printMapViewModel, Owner = App.RootWindow };
            window.ShowDialog();
        }
    }
}
