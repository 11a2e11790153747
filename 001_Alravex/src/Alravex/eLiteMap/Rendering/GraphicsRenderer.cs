using Alravex.eLiteMap.Display;
using Alravex.eLiteMap.Geometry;
using Alravex.eLiteMap.UI;

namespace Alravex.eLiteMap.Rendering
{
    /// <summary>
    /// Механизм отрисовки пользовательских графических объектов.
    /// </summary>
    public class GraphicsRenderer : Renderer
    {
        /// <summary>
        /// Elements are stored natively and identified by the caller's integer id.
        /// </summary>
        public GraphicsRenderer(MapView mapView)
            : base(MapView_GraphicsRenderer_Create(NativeRuntime.GetBridge(), mapView))
        { }

        /// <summary>
        /// Добавляет графический объект.
        /// Переданная геометрия автоматически проецируется в зависимости
        /// от координатной системы карты. Используйте <see cref="GeometryTransformOperator"/>, если требуется создать проецированную геометрию заранее.
        /// </summary>
        /// <param name="id">Идентификатор графического объекта.</param>
        /// <param name="symbol">Символ для рисования.</param>
        /// <param name="geometry">Геометрия в географических координатах.</param>
        /// <param name="clickable">Может быть выбрано при касании.</param>
        public void AddElement(int id, Symbol symbol, Geometry.Geometry geometry, bool clickable = false)
        {
            // The cast yields null for a null geometry, and such a call is then silently ignored.
            var geometryObj = (Engine.NativeObject)geometry;
            if (geometryObj != null)
            {
                // The geometry is in geographic coordinates and is projected natively to the map's
                // coordinate system.
                MapView_GraphicsRenderer_AddElement(NativeRuntime.GetBridge(), this, id, symbol, geometryObj, clickable);
            }
        }

		/// <summary>
		/// Удаляет графический объект.
		/// </summary>
		/// <param name="id">Идентификатор удаляемого объекта.</param>
		public void RemoveElement(int id)
        {
            // Elements are removed by id only; the symbol and geometry are not needed.
            MapView_GraphicsRenderer_RemoveElement(NativeRuntime.GetBridge(), this, id);
        }

        /// <summary>
        /// Удаляет все графические объекты.
        /// </summary>
        public void RemoveAllElements()
        {
			// Drops every graphic element held by this renderer in one native call.
			MapView_GraphicsRenderer_RemoveAllElements(NativeRuntime.GetBridge(), this);
        }
    }
}
