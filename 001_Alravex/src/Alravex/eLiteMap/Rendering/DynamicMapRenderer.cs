using Alravex.eLiteMap.UI;
using Alravex.eLiteMap.Carto;

namespace Alravex.eLiteMap.Rendering
{
    /// <summary>
    /// Механизм динамической отрисовки поверхности
    /// </summary>
    public class DynamicMapRenderer : TileRenderer
    {
        /// <summary>
        /// *.ctor
        /// </summary>
        public DynamicMapRenderer(MapView mapView)
            : base(MapView_Tiles_Dynamic_Create(NativeRuntime.GetBridge(), mapView))
        {
            // Nothing to do.
        }

        /// <summary>
        /// Добавляет динамическую карту
        /// </summary>
        /// <param name="map">добавляемая карта</param>
        public void AddMap(Map map)
        {
            // Maps are tracked only on the native side; this class keeps no managed list of them.
            MapView_Tiles_Dynamic_AddMap(NativeRuntime.GetBridge(), this, map);
        }

        /// <summary>
        /// Удаляет динамическую карту
        /// </summary>
        /// <param name="map">удаляемая карта</param>
        public void RemoveMap(Map map)
        {
            // Removal is forwarded to native code; no managed state is changed here.
            MapView_Tiles_Dynamic_RemoveMap(NativeRuntime.GetBridge(), this, map);
        }

        /// <summary>
        /// Инвалидация изображения
        /// </summary>
        public void Invalidate()
        {
            // Asks native code to rebuild the dynamic image, for example after map data has
            // changed.
            MapView_Tiles_Dynamic_Invalidate(NativeRuntime.GetBridge(), this);
        }
    }
}
