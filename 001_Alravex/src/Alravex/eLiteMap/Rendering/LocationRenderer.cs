using Alravex.eLiteMap.UI;
using Alravex.eLiteMap.Display;
using Alravex.eLiteMap.Engine;
using Alravex.eLiteMap.Drawing;

namespace Alravex.eLiteMap.Rendering
{
    /// <summary>
    /// Представляет механизм отрисовки текущего положения.
    /// </summary>
    public class LocationRenderer : Renderer
    {
        /// <summary>
        /// The position is supplied later through SetLocation.
        /// </summary>
        public LocationRenderer(MapView mapView)
			: base(MapView_PositionRenderer_Create(NativeRuntime.GetBridge(), mapView))
        { }

        /// <summary>
        /// Устанавливает местоположение.
        /// </summary>
        /// <param name="lat">широта</param>
        /// <param name="lon">долгота</param>
        /// <param name="accuracyMeters">точность</param>
        /// <param name="angle">угол</param>
		public void SetLocation(double lat, double lon, double accuracyMeters, double angle)
        {
			// Latitude comes before longitude, unlike the common x/y (lon/lat) order.
			MapView_PositionRenderer_SetLocation(NativeRuntime.GetBridge(), this, lat, lon, accuracyMeters, angle);
        }

        /// <summary>
        /// Получает и задаёт цвет заливки области точности текущего положения.
        /// </summary>
        public Color FillColor
        {
            // Colours cross the boundary as packed RGBA integers and are rebuilt on each get.
            get { return new Color(MapView_PositionRenderer_GetFillColor(NativeRuntime.GetBridge(), this)); }
            set { MapView_PositionRenderer_SetFillColor(NativeRuntime.GetBridge(), this, value.Rgba); }
        }

        /// <summary>
        /// Получает и задаёт цвет контура области точности текущего положения.
        /// </summary>
        public Color OutlineColor
        {
            // Same packed RGBA round-trip as FillColor; no managed copy is kept.
            get { return new Color(MapView_PositionRenderer_GetOutlineColor(NativeRuntime.GetBridge(), this)); }
            set { MapView_PositionRenderer_SetOutlineColor(NativeRuntime.GetBridge(), this, value.Rgba); }
        }

        /// <summary>
        /// Получает и задаёт графическое внешнее для обозначения текущего положения.
        /// </summary>
        public Symbol MarkerSymbol
        {
            // Wraps the native symbol handle back into a managed Symbol object.
            get { return HandleExtensions.ToObject<Symbol>(MapView_PositionRenderer_GetMarkerSymbol(NativeRuntime.GetBridge(), this)); }
            set { MapView_PositionRenderer_SetMarkerSymbol(NativeRuntime.GetBridge(), this, value); }
        }
    }
}
