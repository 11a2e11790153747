using Alravex.eLiteMap.UI;
using Alravex.eLiteMap.Geometry;
using Alravex.eLiteMap.Drawing;

namespace Alravex.eLiteMap.Rendering
{
    /// <summary>
    /// Механизм отрисовки маски. Всё, что не попадает в указанную область (маску), заливается чёрным цветом.
    /// </summary>
    public class MaskRenderer : Renderer
    {
        /// <summary>
        /// Everything outside the area set through Mask is filled in black, as the class summary
        /// states.
        /// </summary>
        public MaskRenderer(MapView mapView)
            : base(MaskRenderer_Create(NativeRuntime.GetBridge(), mapView))
        { }

        /// <summary>
        /// Цвет неудачной заливки
        /// </summary>
        public Color MaskFailColor
        {
            // Write-only: the colour is passed to native code as a packed RGBA value and cannot be
            // read back.
            set { MaskRenderer_SetMaskFailColor(NativeRuntime.GetBridge(), this, value.Rgba); }
        }

        /// <summary>
        /// Установка области ограничения 
        /// </summary>
        public Geometry.Geometry Mask
        {
            // Write-only; the geometry is handed to native code as is, with no managed copy kept.
            set { MaskRenderer_SetMask(NativeRuntime.GetBridge(), this, value); }
        }

    }
}
