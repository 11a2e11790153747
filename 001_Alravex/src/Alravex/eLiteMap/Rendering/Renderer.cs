using Alravex.eLiteMap.Engine;

namespace Alravex.eLiteMap.Rendering
{
    /// <summary>
    /// Базовый класс для всех механизмов отрисовки.
    /// </summary>
    public partial class Renderer : RefCountedNativeObject
    {
        /// <summary>
        /// Internal, so only this assembly wraps native renderer handles.
        /// </summary>
        internal Renderer(System.IntPtr handle)
            : base(handle)
        { }

        /// <summary>
        /// Признак видимости
        /// </summary>
        public bool Visible
        {
            // Visibility lives natively; the managed object holds no copy.
            get { return MapView_Renderer_GetVisible(NativeRuntime.GetBridge(), this); }
            set { MapView_Renderer_SetVisible(NativeRuntime.GetBridge(), this, value); }
        }

        /// <summary>
        /// Приоритет отрисовки механизма.
        /// </summary>
        public int Priority
        {
            // Passed straight to native code, which uses it to order drawing.
            get { return MapView_Renderer_GetPriority(NativeRuntime.GetBridge(), this); }
            set { MapView_Renderer_SetPriority(NativeRuntime.GetBridge(), this, value); }
        }
    }
}
