/*
 * Builds the legend node of a single layer as a flat array of rows, one for each item of the
 * layer's legend sources, each with a small PNG thumbnail. The rows, the validity flag and whether
 * the node can expand are fixed at construction. Expanding and collapsing only flip IsExpanded.
 */
using System;
using System.Linq;
using ObriNo.CarryMap.Engine.Carto;
using ObriNo.CarryMap.Engine.Common;
using ObriNo.CarryMap.Engine.Common.Attributes;
using ObriNo.CarryMap.Client.Desktop.Extensions;
using ObriNo.Mvvm.ViewModels;

namespace ObriNo.CarryMap.Client.Desktop.ViewModels
{
	internal sealed partial class SymbolLegendItem : LegendItem, IAdditionalContent, ILegendVisualProperties
    {
        /// <summary>
        /// Thumbnails are 16 by 16 pixels, drawn at 96 dpi.
        /// </summary>
        private const int SymbolSize = 16;

        private LegendItem _legendItem;
        private SymbolInfo[] _symbolsInfo;
        private bool _isValid;

        /// <summary>
        /// The legend of the layer: a row for each item of its renderers' legend info (the classes
        /// of a feature layer's symbol assigners, its labels left out; a raster layer's renderer),
        /// with the symbol's picture.
        /// </summary>
        public SymbolLegendItem(Alravex.eLiteMap.Carto.Layer layer)
        {
            Title = layer.Name;
            IsVisible = layer.IsVisible;
            // A layer that is neither a feature layer nor a raster layer, or a raster layer
            // without a renderer, yields a single null that OfType drops, so the node gets no
            // rows.
            var legendInfos = layer is Alravex.eLiteMap.Carto.FeatureLayer featureLayer
                ? featureLayer.Renderers.OfType<Alravex.eLiteMap.Carto.SymbologyRenderer>().Where(renderer => !(renderer is Alravex.eLiteMap.Carto.LabelRenderer)).Select(renderer => renderer.SymbolAssigner).OfType<Alravex.eLiteMap.Carto.ILegendInfo>()
                : new[] { (layer as Alravex.eLiteMap.Carto.RasterLayer)?.Renderer }.OfType<Alravex.eLiteMap.Carto.ILegendInfo>();
            // Rows are flattened in source order: sources with 3 and 2 items give 5 rows, the
            // first source's rows first. An item without a symbol gets null bytes.
            _symbolsInfo = legendInfos.SelectMany(info => Enumerable.Range(0, info.ItemCount).Select(index => new SymbolInfo
            {
                Symbol = info.GetItemSymbol(index)?.GetThumbnail(SymbolSize, SymbolSize, 96)?.SaveTo(Alravex.eLiteMap.Drawing.ImageFormat.Png, 0),
                SymbolTitle = info.GetItemLabel(index),
                Opacity = layer.Opacity
            })).ToArray();
            _isValid = layer.IsValid;
            // Any and CanExpand come from the same test: at least one row.
            Any = CanExpand = _symbolsInfo.Length > 0;
        }

        public SymbolInfo[] SymbolsInfo
        {
            get => _symbolsInfo;
            set
            {
                _symbolsInfo = value;
                NotifyChanged();
            }
        }

        public bool Any { get; }

        public event EventHandler IsValidChanged;

        /// <summary>
        /// An auto-property with no change notification.
        /// </summary>
        public override bool IsExpanded { get; set; }

        public bool IsValidExtent => _isValid;

        public bool CanExpand { get; }

        public override void Expand()
        {
            IsExpanded = true;
        }

        public override void Collapse()
        {
            IsExpanded = false;
        }
    }
}
