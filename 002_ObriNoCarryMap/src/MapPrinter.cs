/*
 * Sizes and zooms the print copy of the map before printing. PrintMap first picks the printed size
 * from the requested one; without a fixed scale it just zooms to the print scale. With a fixed
 * scale it lays a window the size of the zoomed extent at the top-left corner of the main map's
 * full extent, clamped to that extent. If the window fits nowhere or fails the print-area check,
 * the view falls back to the full extent; otherwise the progress dialog prints the chosen area.
 */
using System;
using System.Drawing.Printing;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using Alravex.eLiteMap.Geometry;
using ObriNo.CarryMap.Client.Desktop.Controls;
using ObriNo.CarryMap.Client.Desktop.Controls.Window;
using ObriNo.CarryMap.Client.Desktop.Views;
using ObriNo.CarryMap.Client.Desktop.Views.Windows;
using ObriNo.CarryMap.Client.Desktop.ViewModels;

namespace ObriNo.CarryMap
{
    /// <summary>
    /// class MapPrinter.
    /// </summary>
    internal sealed partial class MapPrinter
    {
        private const int LogoPixelSize = 50;

        private MapsViewModel _mapVM;

        private PrintMapViewModel _printMapVM;
        private MapViewLight _printMapView;
        private RootMapViewModel _printRootMapVM;

        private FixedDocument _fixedDoc;
        private FixedPage _fixedPage;
        private StackPanel _logoPanel;

        private PaperSize _paperSize;
        private Orientation _orientation;


        private static double _widthPaperShadow = 0;
        private static double _heightPaperShadow = 0;
        private static double _marginShadow = 0;
        private double _ratedWidthPaper;
        private double _ratedHeightPaper;
        private int _ratedMargin;
        private string _printingMode;
        private long _printScale;
        private long _originalScale;
        private bool _useExactSize;
        private bool _isPrinting;


        private static object syncRootWidthPaper = new Object();
        private bool _paperSizeCustomFlag;
        private static object syncObject = new Object();
        private bool _printMapViewLooaded;

        /// <summary>
        /// Fits the print map view to the requested size and zooms it to the printable extent.
        /// </summary>
        /// <param name="targetX">The requested height.</param>
        /// <param name="targetY">The requested width.</param>
        /// <returns>Task.</returns>
        internal async Task PrintMap(double targetX, double targetY)
        {
            var scaledWidth = 0d;
            var scaledHeight = 0d;

            // Exact size or fixed scale: the print view takes the requested size as is, with
            // targetX going to its height and targetY to its width.
            if (_useExactSize || _printMapVM.IsFixedScale)
            {
                scaledHeight = targetX;
                scaledWidth = targetY;
                if (_printMapView.Height != targetX || _printMapView.Width != targetY)
                {
                    _printMapView.Height = targetX;
                    _printMapView.Width = targetY;
                    // Waits only when the size actually changed. ConfigureAwait(true) keeps the
                    // rest of the method on the UI thread that owns the view.
                    await Task.Delay(100).ConfigureAwait(true);
                }
            }
            else
            {
                scaledWidth = _printMapView.Width;
                scaledHeight = _printMapView.Height;
                // Keeps the view's aspect ratio inside the target box, filling the longer side
                // first and then shrinking it if the other side overflows. Example: for an 800×600
                // view with targetY 400 and targetX 200, the height becomes min(200, 300) = 200
                // and the width becomes min(400, 266.7) = 266.7.
                if (_printMapView.Width > _printMapView.Height)
                {
                    scaledWidth = targetY;
                    scaledHeight = Math.Min(targetX, scaledWidth * _printMapView.Height / _printMapView.Width);
                    scaledWidth = Math.Min(scaledWidth, scaledHeight * _printMapView.Width / _printMapView.Height);
                }
                else
                {
                    scaledHeight = targetX;
                    scaledWidth = Math.Min(targetY, scaledHeight * _printMapView.Width / _printMapView.Height);
                    scaledHeight = Math.Min(scaledHeight, scaledWidth * _printMapView.Height / _printMapView.Width);
                }
            }

            // Without a fixed scale nothing is clipped: the view zooms to the print scale and
            // takes the chosen size.
            if (!_printMapVM.IsFixedScale)
            {
                await ZoomAsync(_printScale);
                ApplyPrintSize(_printScale, scaledWidth, scaledHeight);
                return;
            }

            await ZoomAsync(_printScale);

            var extent = _printMapView.Extent;
            var extentWidth = extent.XMax - extent.XMin;
            var extentHeight = extent.YMax - extent.YMin;
            var canFitHeight = true;
            var canFitWidth = true;
            // Anchors the window at the full extent's top-left corner. Example: a full extent of
            // 0..1000 by 0..500 and a 300×200 extent give x 0..300 and y 300..500. A 1200-wide
            // extent instead clamps xMax to 1000 and clears canFitWidth.
            Envelope fullExtent = _mapVM.MapViewLight.FullExtent;
            var xMin = fullExtent.XMin;
            var yMax = fullExtent.YMax;

            double xMax;
            if (xMin + extentWidth > fullExtent.XMax)
            {
                xMax = fullExtent.XMax;
                canFitWidth = false;
            }
            else
            {
                xMax = xMin + extentWidth;
            }

            double yMin;
            if (yMax - extentHeight < fullExtent.YMin)
            {
                yMin = fullExtent.YMin;
                canFitHeight = false;
            }
            else
            {
                yMin = yMax - extentHeight;
            }

            // When neither side fits, the whole map is shown at its full extent and no progress
            // dialog opens.
            if (!canFitWidth && !canFitHeight)
            {
                ApplyPrintSize(_printScale, scaledWidth, scaledHeight);
                await ZoomToExtentAsync(fullExtent.XMin, fullExtent.YMin, fullExtent.XMax, fullExtent.YMax);
                return;
            }

            await ZoomToExtentAsync(xMin, yMin, xMax, yMax);
            ApplyPrintSize(_printScale, scaledWidth, scaledHeight);

            var isFitted = true;
            var clipXMin = xMin;
            var clipXMax = xMax;
            var clipYMin = yMin;
            var clipYMax = yMax;
            PrintMapWindow printWindow = null;

            // For an invalid area, the print area is reset and the warning shows over the first
            // open PrintMapWindow found, if there is one.
            if (!IsPrintAreaValid(canFitHeight, canFitWidth, clipXMin, clipXMax, clipYMin, clipYMax, xMin, xMax,
                    yMin, yMax, extentWidth, extentHeight, fullExtent))
            {
                _printMapVM.ResetPrintArea();

                for (var i = 0; i < Application.Current.Windows.Count; i++)
                {
                    if (Application.Current.Windows[i] is PrintMapWindow)
                    {
                        printWindow = Application.Current.Windows[i] as PrintMapWindow;
                        break;
                    }
                }

                await ZoomToExtentAsync(fullExtent.XMin, fullExtent.YMin, fullExtent.XMax, fullExtent.YMax);
                await ClientWindowHelper.Instance.ShowMessage(printWindow, _printMapVM,
                    _printMapVM.Layout.Template.Title, _printMapVM.ExtentWarning, MessageBoxButton.OK);
                return;
            }

            // The status text starts at page 0 of PageCount with the template name. The progress
            // dialog then receives the clip window computed above.
            _printMapVM.StatusText = string.Format(ResourceLoader.GetCachedString(33345),
                _printMapVM.Layout.Template.Name, 0, _printMapVM.PageCount);

            await ClientWindowHelper.Instance.ShowDialog<PrintMapProgressWindow>(
                () => CreateProgressWindow(isFitted, clipXMin, clipXMax, clipYMin, clipYMax));
        }
    }
}
