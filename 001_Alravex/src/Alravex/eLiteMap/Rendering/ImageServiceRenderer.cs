using System.Linq;
using Alravex.eLiteMap.UI;
using Alravex.eLiteMap.Engine;
using Alravex.eLiteMap.Services;
using System.Collections.Generic;
using Alravex.eLiteMap.Geodatabase;

namespace Alravex.eLiteMap.Rendering
{
    /// <summary>
    /// Представляет механизм отрисовки картографических изображений, получаемых от в динамического поставщика данных.
    /// </summary>
    public class ImageServiceRenderer : Renderer
    {
        /// <summary>
        /// Представляет модель анимации исчезновения предыдущего картографического изображения.
        /// </summary>
        public enum FadeoutModel
        {
            /// <summary>
            /// Исчезновение отключено.
            /// </summary>
            None = 0,
            /// <summary>
            /// Исчезновение включается после начала перемещения карты.
            /// </summary>
            OnFirstMove = 1,
            /// <summary>
            /// Исчезновение растёт на величину, противоположную продвижению текущего картографического изображения.
            /// </summary>
            OneMinusCurrent = 2
        }

        /// <summary>
        /// Представляет режим обновления текущего картографического изображения.
        /// </summary>
        public enum ImageRequestMode
        {
            /// <summary>
            /// Обновление по таймауту.
            /// </summary>
            Timeout = 0,
            /// <summary>
            /// Обновление по окончании пользовательского действия, например, перемещения карты.
            /// </summary>
			Idle = 1,
        }

        /// <summary>
        /// The fadeout model is fixed at creation and sent as its enum integer value.
        /// </summary>
        public ImageServiceRenderer(ImageMapService service, MapView mapView, FadeoutModel fadeoutModel = FadeoutModel.None)
			: base(ImageServiceRenderer_Create(NativeRuntime.GetBridge(), service, mapView, (int)fadeoutModel))
        { }

        /// <summary>
        /// Получает и устанавливает идентификаторы картографических слоёв.
        /// </summary>
        public int[] LayerIds
        {
            // Each get goes to native code, so the array returned is not a live view of the
            // renderer.
            get { return MapView_ImageServiceRenderer_GetLayerIds(NativeRuntime.GetBridge(), this); }
            set { MapView_ImageServiceRenderer_SetLayerIds(NativeRuntime.GetBridge(), this, value); }
        }

        /// <summary>
        /// Получает и устанавливает качество получаемых картографических плиток.
        /// </summary>
        public float Quality
        {
            // Value range is not checked here; it is passed through to native code.
            get { return MapView_ImageServiceRenderer_GetQuality(NativeRuntime.GetBridge(), this); }
            set { MapView_ImageServiceRenderer_SetQuality(NativeRuntime.GetBridge(), this, value); }
        }

        /// <summary>
        /// Устанавливает свойства визуализации.
        /// </summary>
        /// <param name="layerIds">Набор идентификаторов картографических слоёв.</param>
        /// <param name="layerDefs">Набор фильтров векторных данных.</param>
        /// <param name="dynamicLayers">Набор визуализаций поставщика данных, которые следует применить для каждого слоя.</param>
        /// <param name="visible">Признак видимости всех картографических слоёв.</param>
        public void SetRenderingProperties(int[] layerIds, IDictionary<int, QueryFilter> layerDefs, MapServiceDynamicLayer[] dynamicLayers, bool visible)
        {
			// A null dictionary or array is passed on as null rather than as an empty one.
			var native_layerDefs = layerDefs == null ? null : layerDefs.ToDictionary(a => a.Key, a => (NativeObject)a.Value);
			// Cast throws InvalidCastException if an element is not a NativeObject.
			var native_dynamicLayers = dynamicLayers == null ? null : dynamicLayers.Cast<NativeObject>().ToArray();
            MapView_ImageServiceRenderer_SetProperties(NativeRuntime.GetBridge(), this, layerIds, native_layerDefs, native_dynamicLayers, visible);
        }

        /// <summary>
        /// Проверяет, установлен ли механизм в режим слежения.
        /// </summary>
        public bool TrackingMode
        {
            // Both accessors go straight to native code; no managed value is cached.
            get { return MapView_ImageServiceRenderer_GetTrackingMode(NativeRuntime.GetBridge(), this); }
            set { MapView_ImageServiceRenderer_SetTrackingMode(NativeRuntime.GetBridge(), this, value); }
        }

        /// <summary>
        /// Получает и задаёт режим обновления текущего картографического изображения.
        /// </summary>
        public ImageRequestMode RequestMode
        {
            // The native int is cast back without a range check, so an unknown value gives an
            // undefined enum member.
            get { return (ImageRequestMode)MapView_ImageServiceRenderer_GetRequestMode(NativeRuntime.GetBridge(), this); }
			set { MapView_ImageServiceRenderer_SetRequestMode(NativeRuntime.GetBridge(), this, (int)value); }
        }
    }
}
