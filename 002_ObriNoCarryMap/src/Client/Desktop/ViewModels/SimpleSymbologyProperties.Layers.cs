using System;
using System.Collections.ObjectModel;
using System.Linq;
using Alravex.eLiteMap.Display;
using Alravex.eLiteMap.Geometry;

namespace ObriNo.CarryMap.Client.Desktop.ViewModels
{
    internal sealed partial class SimpleSymbologyProperties
    {
        /// <summary>
        /// One symbol for the features of the target geometry, starting from the symbol given: the
        /// layers and transparency of a multi-layer symbol, else a single layer of it, fully opaque.
        /// </summary>
        public SimpleSymbologyProperties(GeometryType targetType, Symbol symbol)
        {
            _targetType = targetType;
            var multiLayerSymbol = symbol as MultiLayerSymbol;
            _symbolLayers = new ObservableCollection<SymbolSettings>((multiLayerSymbol?.Layers ?? new[] { symbol }).Select(layer => new SymbolSettings(layer, targetType)));
            CurrentSymbolSettings = _symbolLayers[0];
            TransparencyPercent = multiLayerSymbol == null ? 0 : (int)Math.Round((1 - multiLayerSymbol.Opacity) * 100);
        }
    }
}
