using Alravex.eLiteMap.UI;
using System.Collections.Generic;
using Alravex.eLiteMap.Engine;
using Alravex.eLiteMap.Services;

namespace Alravex.eLiteMap.Rendering
{
    /// <summary>
    /// Представляет механизм отрисовки, объединяющий набор внутренних механизмов отрисовки.
    /// Отрисовка каждого механизма происходит последовательно, друг за другом.
    /// </summary>
    public class GroupRenderer : Renderer
    {
        /// <summary>
        /// Kept so the group holds a reference to the view it was created for, alongside the native
        /// handle.
        /// </summary>
        private MapView mapView;
        /// <summary>
        /// Managed mirror of the native child list; it is only changed right after the matching
        /// native call succeeds, so the two stay in the same order.
        /// </summary>
        private List<Renderer> renderers = new List<Renderer>();

        /// <summary>
        /// Возвращает набор внутренних механизмов отрисовки.
        /// </summary>
        public IEnumerable<Renderer> Renderers
        {
            get { return renderers; }
        }

        public GroupRenderer(MapView mapView)
            : base(MapRenderer_Create(NativeRuntime.GetBridge(), mapView))
        {
            this.mapView = mapView;
        }

        /// <summary>
        /// Добавляет в набор внутренних механизмов отрисовки объект-механизм отрисовки.
        /// </summary>
        /// <param name="renderer">Объект-механизм отрисовки, добавляемый в набор внутренних механизмов отрисовки</param>
        public void AddRenderer(Renderer renderer)
        {
            // Native side is updated first; if that call throws, the managed list is left
            // unchanged.
            MapRenderer_AddRenderer(NativeRuntime.GetBridge(), this, renderer);
            renderers.Add(renderer);
        }

        /// <summary>
        /// Удаляет из набора внутренних механизмов отрисовки объект-механизм.
        /// </summary>
        /// <param name="renderer">Объект-механизм отрисовки, удаляемый из набора внутренних механизмов отрисовки</param>
        public void RemoveRenderer(Renderer renderer)
        {
            MapRenderer_RemoveRenderer(NativeRuntime.GetBridge(), this, renderer);
            // Removing a renderer that is not in the group leaves the managed list unchanged,
            // since List.Remove just returns false.
            renderers.Remove(renderer);
        }

        /// <summary>
        /// Удаляет из набора внутренних механизмов отрисовки все объекты-механизмы отрисовки.
        /// </summary>
        public void RemoveAllRenderer()
        {
            MapRenderer_RemoveAllRenderer(NativeRuntime.GetBridge(), this);
            // Clears the managed mirror only after the native group has dropped all children.
            renderers.Clear();
        }
    }
}
