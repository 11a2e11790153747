using System;

namespace Alravex.eLiteMap.Rendering.DX
{
    /// <summary>
    /// Представляет реализацию системы визуализации MapFramework на основе DirectX.
    /// </summary>
    public class DXSurface : Surface
    {
        /// <summary>
        /// Создаёт экземпляр класса <see cref="DXSurface"/>.
        /// </summary>
        /// <param name="hwnd">Описатель окна Windows Forms.</param>
        /// <param name="width">Начальная ширина поверхности отрисовки.</param>
        /// <param name="height">Начальная высота поверхности отрисовки.</param>
        public DXSurface(System.IntPtr hwnd, int width, int height)
            : base(MapRenderSurface_Create(NativeRuntime.GetBridge(), hwnd, width, height))
        { }

        /// <summary>
        /// Создаёт экземпляр класса <see cref="DXSurface"/>.
        /// </summary>
        /// <param name="coreWindow">Экземпляр CoreWindow, получаемый из CoreApplicationView.CoreWindow.</param>
        /// <param name="width">Начальная ширина поверхности отрисовки.</param>
        /// <param name="height">Начальная высота поверхности отрисовки.</param>
        public DXSurface(Object coreWindow, int width, int height)
            : base(MapRenderSurface_CreateWithCoreWindow(NativeRuntime.GetBridge(), coreWindow, width, height))
        { }

        /// <summary>
        /// Создаёт экземпляр класса <see cref="DXSurface"/>.
        /// </summary>
        /// <param name="width">Начальная ширина поверхности отрисовки.</param>
        /// <param name="height">Начальная высота поверхности отрисовки.</param>
        public DXSurface(int width, int height)
            : base(MapRenderSurface_CreateOnSurface(NativeRuntime.GetBridge(), width, height))
        { }

        /// <summary>
        /// Получает поверностный объект DirectX.
        /// </summary>
        public System.IntPtr BackBuffer
        {
            // Raw native pointer, returned without reference counting on the managed side.
            get { return MapRenderSurface_GetD3DBackBufferSurface(NativeRuntime.GetBridge(), this); }
        }
    }
}
