using Alravex.eLiteMap.UI;
using Alravex.eLiteMap.Engine;

namespace Alravex.eLiteMap.Rendering
{
    /// <summary>
    /// Механизм отрисовки, загружающий необходимые картографические плитки и рисующий их на карте.
    /// </summary>
    public class TileServiceRenderer : TileRenderer
    {
        /// <summary>
        /// The factor defaults to 0.5 and is passed to native tile creation unchanged.
        /// </summary>
        internal TileServiceRenderer(NativeObject service, MapView mapView, double factor = 0.5)
            : base(MapView_Tiles_Service_Create(NativeRuntime.GetBridge(), service, mapView, factor))
        { }
    }
}
