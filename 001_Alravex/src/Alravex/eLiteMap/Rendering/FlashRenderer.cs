using System;
using Alravex.eLiteMap.UI;
using Alravex.eLiteMap.Geometry;

namespace Alravex.eLiteMap.Rendering
{
    /// <summary>
    /// Механизм мигающей отрисовки переданной через FlashGeometry геометрии.
    /// </summary>
    public class FlashRenderer : Renderer
    {
        /// <summary>
        /// The flashing shape is set later through FlashGeometry, not in the constructor.
        /// </summary>
        public FlashRenderer(MapView mapView)
            : base(MapView_FlashRenderer_Create(NativeRuntime.GetBridge(), mapView))
        { }

        /// <summary>
        /// Установка геометрии для мигания.
        /// </summary>
        /// <param name="geometry">геометрия</param>
        /// <param name="duration">продолжительность</param>
        public void FlashGeometry(Geometry.Geometry geometry, TimeSpan duration)
        {
            // The duration is truncated to whole milliseconds and cast to int, so spans beyond
            // about 24.8 days do not fit.
            MapView_FlashRenderer_SetElement(NativeRuntime.GetBridge(), this, geometry, (int)duration.TotalMilliseconds);
        }
    }
}
