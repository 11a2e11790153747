using System;
using System.Drawing.Printing;
using System.Threading.Tasks;
using System.Windows.Controls;
using Alravex.eLiteMap.Geometry;
using ObriNo.CarryMap.Client.Desktop.Controls;
using ObriNo.CarryMap.Client.Desktop.ViewModels;
using ObriNo.CarryMap.Client.Desktop.Views.Windows;

namespace ObriNo.CarryMap
{
    /// <summary>
    /// The view work PrintMap relies on: zooming and sizing the print map view, checking the print
    /// area and the progress window that lays out the pages.
    /// </summary>
    internal sealed partial class MapPrinter
    {
        /// <summary>
        /// Prints through the print dialog's map view; the scale is the chosen print scale, or
        /// else the scale the main map shows.
        /// </summary>
        internal MapPrinter(MapsViewModel mapVM, PrintMapViewModel printMapVM, MapViewLight printMapView, PaperSize paperSize, Orientation orientation)
        {
            _mapVM = mapVM;
            _printMapVM = printMapVM;
            _printMapView = printMapView;
            _printRootMapVM = mapVM.RootMapViewModel;
            _paperSize = paperSize;
            _orientation = orientation;
            _originalScale = (long)mapVM.MapViewLightApi.NativeMapView.Transformation.Scale;
            _printScale = printMapVM.UsedScaleValue ?? _originalScale;
        }

        private async Task ZoomAsync(long scale)
        {
            if (scale > 0)
                _printMapView.NativeMapView.MoveToScale(scale, false, TimeSpan.Zero);
            await Task.Delay(100).ConfigureAwait(true);
        }

        private async Task ZoomToExtentAsync(double xMin, double yMin, double xMax, double yMax)
        {
            _printMapView.NativeMapView.MoveTo(new Envelope(xMin, yMin, xMax, yMax), false, TimeSpan.Zero);
            await Task.Delay(100).ConfigureAwait(true);
        }

        /// <summary>
        /// Gives the print map view its size on paper. At a fixed scale the scale is kept; else the
        /// view shows what the main map shows.
        /// </summary>
        private void ApplyPrintSize(long scale, double width, double height)
        {
            _printMapVM.MapViewWidth = width;
            _printMapVM.MapViewHeight = height;
            _printMapView.Width = width;
            _printMapView.Height = height;
            _printMapView.UpdateLayout();
            if (_printMapVM.IsFixedScale)
                _printMapView.NativeMapView.MoveToScale(scale, false, TimeSpan.Zero);
            else
                _printMapView.NativeMapView.MoveTo(_mapVM.MapViewLightApi.GetCurrentExtent(), false, TimeSpan.Zero);
        }

        /// <summary>
        /// The area is valid when it has a size and lies within the map's full extent.
        /// </summary>
        private static bool IsPrintAreaValid(bool canFitHeight, bool canFitWidth, double clipXMin, double clipXMax,
            double clipYMin, double clipYMax, double xMin, double xMax, double yMin, double yMax,
            double extentWidth, double extentHeight, Envelope fullExtent)
        {
            if (extentWidth <= 0 || extentHeight <= 0 || clipXMax <= clipXMin || clipYMax <= clipYMin)
                return false;
            return clipXMin >= fullExtent.XMin && clipXMax <= fullExtent.XMax
                && clipYMin >= fullExtent.YMin && clipYMax <= fullExtent.YMax;
        }

        /// <summary>
        /// The progress window lays out the pages of the clipped area and closes itself; Cancel in
        /// it stops before the pages are made.
        /// </summary>
        private PrintMapProgressWindow CreateProgressWindow(bool isFitted, double clipXMin, double clipXMax, double clipYMin, double clipYMax)
        {
            return new PrintMapProgressWindow
            {
                DataContext = _printMapVM,
                Execute = async window =>
                {
                    _printMapVM.MaxStep = 1;
                    _printMapVM.CurrentStep = 0;
                    if (!isFitted)
                        await ZoomToExtentAsync(clipXMin, clipYMin, clipXMax, clipYMax);
                    await _printMapView.WaitForDrawAsync();
                    if (!_printMapVM.CancellationToken.IsCancellationRequested)
                        _printMapVM.CreatePages(_printMapVM.GetPageSize());
                    _printMapVM.CurrentStep = _printMapVM.MaxStep;
                    window.Close();
                }
            };
        }
    }
}
