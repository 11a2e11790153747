using System;

namespace Alravex.eLiteMap.Rendering
{
    /// <summary>
    /// Механизм отрисовки, загружающий необходимые картографические плитки и рисующий их на карте.
    /// </summary>
    public class TileRenderer : Renderer
    {
        /// <summary>
        /// Protected so that only derived types supply the native tile renderer handle.
        /// </summary>
        protected TileRenderer(IntPtr handle)
            : base(handle)
        { } 

        /// <summary>
        /// Отменяет все запросы к поставщикам данных.
        /// </summary>
        public void Cancel()
        {
            // Cancels outstanding requests to the data providers for this renderer only.
            TileRenderer_Cancel(NativeRuntime.GetBridge(), this);
        }
    }
}
