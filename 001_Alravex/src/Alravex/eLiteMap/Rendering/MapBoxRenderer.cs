using Alravex.eLiteMap.Services;
using Alravex.eLiteMap.UI;

namespace Alravex.eLiteMap.Rendering
{
    /// <summary>
    /// Представляет механизм отрисовки картографических изображений, получаемых от в динамического поставщика векторных картографических данных.
    /// </summary>
    public class MapBoxRenderer : Renderer
    {
        /// <summary>
        /// The native renderer is created from the tile service and the view; this class adds
        /// nothing beyond that handle.
        /// </summary>
        public MapBoxRenderer(TileMapService service, MapView mapView)
            : base(MapBoxRenderer_Create(NativeRuntime.GetBridge(), service, mapView))
        { }
    }
}
