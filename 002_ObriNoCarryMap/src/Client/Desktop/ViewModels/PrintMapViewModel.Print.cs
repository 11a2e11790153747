using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media.Imaging;
using System.Windows.Xps.Packaging;
using CM.WpfApplication.Common;
using Microsoft.Win32;
using PdfSharp.Drawing;
using PdfSharp.Pdf;
using ObriNo.CarryMap.Client.Desktop.Controls;

namespace ObriNo.CarryMap.Client.Desktop.ViewModels
{
    /// <summary>
    /// The work of the print dialog: the print view is fitted to the paper by MapPrinter, the page
    /// is laid out by PageGenerator, and the result is printed or saved as PDF or XPS.
    /// </summary>
    internal sealed partial class PrintMapViewModel
    {
        /// <summary>
        /// Paper margin in device-independent pixels (half an inch).
        /// </summary>
        private const double PageMargin = 48;

        /// <summary>
        /// The print scales offered after the scale the map shows.
        /// </summary>
        private static readonly long[] PrintScales = { 1000, 2000, 5000, 10000, 25000, 50000, 100000, 250000, 500000, 1000000 };

        private string _statusText;
        private bool _isLegendCustomizing;
        private bool _isMapNameChanging;

        public PrintMapViewModel(RootMapViewModel rootMapViewModel, IEnumerable<LegendItem> legendItems)
        {
            _rootMapViewModel = rootMapViewModel;
            _levels = new ObservableCollection<object>();
            // The first level prints what the map shows; the others fix the print scale.
            _inputMapScale = App.MapsViewModel.MapViewLightApi.NativeMapView.Transformation.Scale;
            _levels.Add(new ScaleMapViewModelStr((long)_inputMapScale));
            foreach (var scale in PrintScales)
                _levels.Add(new ScaleMapViewModelStr(scale));
            PropertyChanged += OnPageSettingChanged;
            LegendItems = new ObservableCollection<LegendItem>(legendItems ?? Enumerable.Empty<LegendItem>());
            foreach (var item in LegendItems)
                item.IsSelected = true;
            IsCustomizeLegendEnabled = LegendItems.Count > 0;
            DivByPagesEnabled = true;
            ToolTitle = Application.Current.Localization.PrintLocalization.PrintMap;
            MapName = rootMapViewModel.RootMap?.Name;

            PaperSizeCollection = new PrinterSettings().PaperSizes.Cast<PaperSize>().ToArray();
            PaperSize = PaperSizeCollection.FirstOrDefault(size => size.Kind == PaperKind.A4)
                ?? PaperSizeCollection.FirstOrDefault()
                ?? new PaperSize("A4", 827, 1169);
            Orientation = Orientation.Vertical;
            PrintOf = PrintOf.MapLegend;

            _printButtonCommand = new RelayCommand(async p =>
            {
                await UpdateAsync();
                Print();
            }, p => _generator != null);
            _saveButtonCommand = new RelayCommand(async p =>
            {
                await UpdateAsync();
                Save();
            }, p => _generator != null);
            _customizeLegendCommand = new RelayCommand(p => IsLegendCustomizing = true, p => IsCustomizeLegendEnabled);
            _selectAllCommand = new RelayCommand(p => SetLegendSelection(item => true));
            _deselectAllCommand = new RelayCommand(p => SetLegendSelection(item => false));
            _invertSelectionCommand = new RelayCommand(p => SetLegendSelection(item => item.IsSelected != true));
            _OKLegendCommand = new RelayCommand(async p =>
            {
                IsLegendCustomizing = false;
                await UpdateAsync();
            });
            _changeMapNameCommand = new RelayCommand(p =>
            {
                ChangingMapName = MapName;
                IsMapNameChanging = true;
            });
            _saveMapNameCommand = new RelayCommand(async p =>
            {
                MapName = ChangingMapName;
                IsMapNameChanging = false;
                await UpdateAsync();
            });
            _cancelCommand = new RelayCommand(p => _cancelTokenSource?.Cancel());
        }

        /// <summary>
        /// A scale chosen for the print: the map is then printed at it, from the top left of the
        /// map's extent.
        /// </summary>
        public bool IsFixedScale => UsedScaleValue.HasValue;

        /// <summary>
        /// The pages as laid out now.
        /// </summary>
        public PageGenerator Layout => _generator as PageGenerator;

        public int PageCount => _generator?.PageCount ?? 0;

        public string ExtentWarning => "The print area at this scale lies outside the map.";

        public PrintMapStrings Localization => Application.Current.Localization.PrintLocalization;

        public string StatusText
        {
            get => _statusText;
            set
            {
                _statusText = value;
                NotifyChanged();
            }
        }

        public bool IsLegendCustomizing
        {
            get => _isLegendCustomizing;
            set
            {
                _isLegendCustomizing = value;
                NotifyChanged();
            }
        }

        public bool IsMapNameChanging
        {
            get => _isMapNameChanging;
            set
            {
                _isMapNameChanging = value;
                NotifyChanged();
            }
        }

        /// <summary>
        /// The token of the page generation that runs now.
        /// </summary>
        public CancellationToken CancellationToken => _cancelTokenSource?.Token ?? CancellationToken.None;

        /// <summary>
        /// A new print scale or page division lays the pages out again; a restore of the last
        /// valid setting does not.
        /// </summary>
        private async void OnPageSettingChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (_correctingState || MapAPI == null)
                return;
            if (e.PropertyName == nameof(SelectLevelIndex))
            {
                _isScaleChanged = true;
                UsedScaleValue = SelectLevelIndex > 0 ? ((IValueCell)_levels[SelectLevelIndex]).NumValue : (long?)null;
            }
            else if (e.PropertyName != nameof(DivByPages))
                return;

            try
            {
                await UpdateAsync();
            }
            catch (Exception exception)
            {
                StatusText = exception.Message;
                ObriNo.CarryMap.Client.Desktop.Core.ClientLoger.Instance.ReportException(exception);
            }
        }

        /// <summary>
        /// Goes back to the last print area that gave valid output.
        /// </summary>
        public void ResetPrintArea()
        {
            _correctingState = true;
            UsedScaleValue = _lastValidScaleValue;
            SelectLevelIndex = _lastValidScaleIndex ?? 0;
            _correctingState = false;
        }

        /// <summary>
        /// The print view starts with the shown map, in the size of the main map view.
        /// </summary>
        public async Task InitializeAsync(MapViewLight printMapView)
        {
            MapAPI = printMapView;
            var mapsViewModel = App.MapsViewModel;
            var mainView = mapsViewModel.MapViewLight;
            MapViewWidth = mainView.ActualWidth;
            MapViewHeight = mainView.ActualHeight;
            printMapView.Width = MapViewWidth;
            printMapView.Height = MapViewHeight;
            printMapView.UpdateLayout();

            foreach (var renderer in await _rootMapViewModel.GetRenderers(printMapView, true))
                printMapView.AddRenderer(renderer.Renderer, renderer.Priority);
            foreach (var map in mapsViewModel.EngineMaps)
            {
                var renderer = new Alravex.eLiteMap.Rendering.DynamicMapRenderer(printMapView.NativeMapView);
                renderer.AddMap(map);
                printMapView.AddRenderer(renderer, RendererInfo.StartPriority);
            }
            printMapView.NativeMapView.MoveTo(mainView.GetCurrentExtent(), false, TimeSpan.Zero);
            await UpdateAsync();
        }

        /// <summary>
        /// Fits the print view to the paper and lays the pages out again.
        /// </summary>
        public async Task UpdateAsync()
        {
            if (MapAPI == null || PaperSize == null)
                return;

            _cancelTokenSource = new CancellationTokenSource();
            var pageSize = GetPageSize();
            var mapSize = PageGenerator.GetMapSize(pageSize, PageMargin, PrintOf, DivByPages);
            var printer = new MapPrinter(App.MapsViewModel, this, MapAPI, PaperSize, Orientation);
            // MapPrinter takes the height first.
            await printer.PrintMap(mapSize.Height, mapSize.Width);
            if (!IsFixedScale)
            {
                // The print view draws on a later frame; its picture is taken once it has.
                await MapAPI.WaitForDrawAsync();
                CreatePages(pageSize);
            }
        }

        /// <summary>
        /// Lays the pages out from the print view's image and the chosen legend items.
        /// </summary>
        public void CreatePages(Size pageSize)
        {
            _generator = new PageGenerator(MapName, ToolTitle, MapAPI, LegendItems.Where(item => item.IsSelected != false).ToArray(),
                pageSize, PageMargin, PrintOf, DivByPages);
            FixedDocument = Layout.Document;
            _lastValidScaleValue = UsedScaleValue;
            _lastValidScaleIndex = SelectLevelIndex;
            _lastValidOrientation = Orientation;
            _lastValidPaperSize = PaperSize;
            _lastValidDivByPages = DivByPages;
            _lastValidPrintOf = PrintOf;
            NotifyChanged(nameof(PageCount));
        }

        /// <summary>
        /// The paper in device-independent pixels: PaperSize is in hundredths of an inch, and a
        /// horizontal orientation is landscape.
        /// </summary>
        public Size GetPageSize()
        {
            double width = PaperSize.Width * 96 / 100.0;
            double height = PaperSize.Height * 96 / 100.0;
            return Orientation == Orientation.Horizontal ? new Size(height, width) : new Size(width, height);
        }

        private void SetLegendSelection(Func<LegendItem, bool> isSelected)
        {
            foreach (var item in LegendItems)
                item.IsSelected = isSelected(item);
        }

        private void Print()
        {
            var dialog = new PrintDialog();
            if (dialog.ShowDialog() == true)
                dialog.PrintDocument(_generator, MapName);
        }

        private void Save()
        {
            var dialog = new SaveFileDialog
            {
                FileName = MapName,
                Filter = "PDF (*.pdf)|*.pdf|XPS (*.xps)|*.xps"
            };
            if (dialog.ShowDialog() != true)
                return;

            if (string.Equals(Path.GetExtension(dialog.FileName), ".xps", StringComparison.OrdinalIgnoreCase))
            {
                // XpsDocument opens a file that is there and writes into it; the saved map replaces it.
                File.Delete(dialog.FileName);
                using (var xps = new XpsDocument(dialog.FileName, FileAccess.ReadWrite))
                    XpsDocument.CreateXpsDocumentWriter(xps).Write(FixedDocument);
                return;
            }

            var pdfDocument = new PdfDocument();
            foreach (var content in FixedDocument.Pages)
            {
                var page = content.Child;
                var bitmap = new RenderTargetBitmap((int)page.Width * 2, (int)page.Height * 2, 192, 192, System.Windows.Media.PixelFormats.Pbgra32);
                bitmap.Render(page);
                var pdfPage = pdfDocument.AddPage();
                pdfPage.Width = XUnit.FromPoint(page.Width * 72 / 96);
                pdfPage.Height = XUnit.FromPoint(page.Height * 72 / 96);

                // XImage loads from a file, so the page image goes through a temp file that is
                // removed once drawn.
                var path = Path.GetTempFileName();
                using (var stream = File.Create(path))
                {
                    var encoder = new PngBitmapEncoder();
                    encoder.Frames.Add(BitmapFrame.Create(bitmap));
                    encoder.Save(stream);
                }
                using (var xImage = XImage.FromFile(path))
                using (var graphics = XGraphics.FromPdfPage(pdfPage))
                    graphics.DrawImage(xImage, 0, 0, pdfPage.Width.Point, pdfPage.Height.Point);
                File.Delete(path);
            }
            pdfDocument.Save(dialog.FileName);
        }
    }
}
