using Alravex.eLiteMap.UI;
using Alravex.eLiteMap.Carto;

namespace Alravex.eLiteMap.Rendering
{
    /// <summary>
    /// Механизм отрисовки, линей для отрисовки векторные данные.
    /// </summary>
    public class VectorMapRenderer : Renderer
    {
        /// <summary>
        /// Draws the vector data of the given map in the given view.
        /// </summary>
        public VectorMapRenderer(Map map, MapView mapView)
            : base(VectorMapRenderer_Create(NativeRuntime.GetBridge(), map, mapView))
        { }

    }
}
