using System.Collections.ObjectModel;
using Alravex.eLiteMap.Display;
using Alravex.eLiteMap.Geometry;

namespace ObriNo.CarryMap.Client.Desktop.ViewModels
{
    internal sealed partial class SimpleSymbologyProperties
    {
        /// <summary>
        /// One symbol for the features of the target geometry, starting from a single layer of the
        /// symbol given, fully opaque.
        /// </summary>
        public SimpleSymbologyProperties(GeometryType targetType, Symbol symbol)
        {
            _targetType = targetType;
            _symbolLayers = new ObservableCollection<SymbolSettings> { new SymbolSettings(symbol, targetType) };
            CurrentSymbolSettings = _symbolLayers[0];
            TransparencyPercent = 0;
        }
    }
}
