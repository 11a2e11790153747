using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Markup;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using ObriNo.CarryMap.Client.Desktop.ViewModels;

namespace ObriNo.CarryMap
{
    /// <summary>
    /// Lays out the printed pages: the map name on top, the image of the print map view and the
    /// legend beside it (or on a page of its own when the print is divided into pages).
    /// </summary>
    internal sealed class PageGenerator : DocumentPaginator
    {
        private const double LegendWidth = 200;
        private const double TitleHeight = 40;

        private readonly FixedDocument _document = new FixedDocument();

        public PageGenerator(string mapName, string title, FrameworkElement mapView, IEnumerable<LegendItem> legendItems,
            Size pageSize, double margin, PrintOf printOf, bool divByPages)
        {
            Template = new PageTemplate { Title = title, Name = mapName };
            _document.DocumentPaginator.PageSize = pageSize;

            var mapImage = printOf != PrintOf.LegendOnly ? CreateImage(mapView) : null;
            var legend = printOf != PrintOf.MapOnly ? CreateLegend(legendItems) : null;
            if (divByPages && mapImage != null && legend != null)
            {
                AddPage(pageSize, margin, mapName, mapImage, null);
                AddPage(pageSize, margin, mapName, null, CreateLegend(legendItems));
            }
            else
            {
                AddPage(pageSize, margin, mapName, mapImage, legend);
            }
        }

        /// <summary>
        /// The title and name the print dialog's messages use.
        /// </summary>
        public PageTemplate Template { get; }

        public FixedDocument Document => _document;

        public override bool IsPageCountValid => true;

        public override int PageCount => _document.Pages.Count;

        public override Size PageSize
        {
            get => _document.DocumentPaginator.PageSize;
            set => _document.DocumentPaginator.PageSize = value;
        }

        public override IDocumentPaginatorSource Source => _document;

        public override DocumentPage GetPage(int pageNumber)
        {
            return _document.DocumentPaginator.GetPage(pageNumber);
        }

        /// <summary>
        /// The room the map takes on a page: inside the margins, below the title, and beside the
        /// legend when both are printed on one page.
        /// </summary>
        public static Size GetMapSize(Size pageSize, double margin, PrintOf printOf, bool divByPages)
        {
            double width = pageSize.Width - 2 * margin;
            if (printOf == PrintOf.MapLegend && !divByPages)
                width -= LegendWidth;
            return new Size(Math.Max(width, 1), Math.Max(pageSize.Height - 2 * margin - TitleHeight, 1));
        }

        private void AddPage(Size pageSize, double margin, string mapName, ImageSource mapImage, FrameworkElement legend)
        {
            var page = new FixedPage { Width = pageSize.Width, Height = pageSize.Height };
            var panel = new DockPanel { Width = pageSize.Width - 2 * margin, Height = pageSize.Height - 2 * margin, LastChildFill = true };
            FixedPage.SetLeft(panel, margin);
            FixedPage.SetTop(panel, margin);

            var title = new TextBlock { Text = mapName, FontSize = 18, Height = TitleHeight };
            DockPanel.SetDock(title, Dock.Top);
            panel.Children.Add(title);
            if (legend != null)
            {
                legend.Width = LegendWidth;
                DockPanel.SetDock(legend, Dock.Right);
                panel.Children.Add(legend);
            }
            if (mapImage != null)
                panel.Children.Add(new Image { Source = mapImage, Stretch = Stretch.Uniform, VerticalAlignment = VerticalAlignment.Top });

            page.Children.Add(panel);
            page.Measure(pageSize);
            page.Arrange(new Rect(pageSize));
            page.UpdateLayout();

            var content = new PageContent();
            ((IAddChild)content).AddChild(page);
            _document.Pages.Add(content);
        }

        /// <summary>
        /// The print map view as drawn now; nothing while it has no size.
        /// </summary>
        private static ImageSource CreateImage(FrameworkElement mapView)
        {
            if (mapView == null || mapView.ActualWidth < 1 || mapView.ActualHeight < 1)
                return null;
            var bitmap = new RenderTargetBitmap((int)Math.Ceiling(mapView.ActualWidth), (int)Math.Ceiling(mapView.ActualHeight), 96, 96, PixelFormats.Pbgra32);
            bitmap.Render(mapView);
            bitmap.Freeze();
            return bitmap;
        }

        private static FrameworkElement CreateLegend(IEnumerable<LegendItem> legendItems)
        {
            var legend = new StackPanel { Margin = new Thickness(12, 0, 0, 0) };
            legend.Children.Add(new TextBlock { Text = Client.Desktop.Application.Current.Localization.PrintLocalization.LegendOfMap, FontWeight = FontWeights.Bold, Margin = new Thickness(0, 0, 0, 6) });
            foreach (var item in legendItems)
                AddLegendItem(legend, item);
            return legend;
        }

        /// <summary>
        /// As the legend beside the map shows it: the title, then each symbol with its label, and
        /// under a group the legends of its layers.
        /// </summary>
        private static void AddLegendItem(Panel legend, LegendItem item)
        {
            legend.Children.Add(new TextBlock { Text = item.Title, TextWrapping = TextWrapping.Wrap });
            foreach (var symbol in (item as SymbolLegendItem)?.SymbolsInfo ?? new SymbolInfo[0])
            {
                var row = new DockPanel { Opacity = symbol.Opacity };
                row.Children.Add(new Image { Source = symbol.Symbol != null ? (ImageSource)new ImageSourceConverter().ConvertFrom(symbol.Symbol) : null, Width = 16, Height = 16, Margin = new Thickness(0, 0, 6, 0) });
                row.Children.Add(new TextBlock { Text = symbol.SymbolTitle, TextWrapping = TextWrapping.Wrap });
                legend.Children.Add(row);
            }
            if (item is IEnumerable<LegendItem> group)
            {
                var items = new StackPanel { Margin = new Thickness(20, 0, 0, 0) };
                foreach (var child in group)
                    AddLegendItem(items, child);
                legend.Children.Add(items);
            }
        }

        /// <summary>
        /// The title of the print dialog and the name of the printed map.
        /// </summary>
        public sealed class PageTemplate
        {
            public string Title { get; set; }

            public string Name { get; set; }
        }
    }
}
