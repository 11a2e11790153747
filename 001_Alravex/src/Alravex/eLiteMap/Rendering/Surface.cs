using System;
using System.Runtime.InteropServices;
using Alravex.eLiteMap.UI;
using Alravex.eLiteMap.Engine;

namespace Alravex.eLiteMap.Rendering
{
    /// <summary>
    /// Поверхность, на которую осуществляется отрисовка объектов.
    /// </summary>
    public partial class Surface : RefCountedNativeObject
    {
        /// <summary>
        /// Возникает, когда поверхность требует перерисовки.
        /// </summary>
        public event OnNeedRefreshEventHandler OnNeedRefresh;

        #region Native

        /// <summary>
        /// ThisCall convention must match the native caller, or the callback receives a wrong self
        /// pointer.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.ThisCall)]
        private delegate void NativeRefreshCallback(IntPtr self);

        /// <summary>
        /// Static so the delegate and its function pointer live as long as the type and are never
        /// garbage-collected while native code may call them.
        /// </summary>
        private static IntPtr onNeedRefreshHandler = DelegatePointerFactory.Create(NativeHandles.CreateFunctionPointer(new NativeRefreshCallback(HandleOnNeedRefresh)));

        /// <summary>
        /// Called from native code; no exception may leave this method, so all are caught and
        /// reported.
        /// </summary>
        private static void HandleOnNeedRefresh(IntPtr self)
        {
            try
            {
                // The handle is weak, so the surface may already be collected and null here.
                Surface selfObj = NativeHandles.GetGCHandle<Surface>(self);
                if (selfObj != null)
                {
                    // Copied to a local so an unsubscribe between the check and the call cannot
                    // lead to a null invocation.
                    var h = selfObj.OnNeedRefresh;

                    if (h == null)
                        return;

                    h(selfObj);
                }
            }
            catch (Exception e)
            {
                // Exceptions are reported to the native side instead of unwinding across the
                // native frame.
                ExceptionReporter.Report(NativeRuntime.GetBridge(), e);
            }
        }

        #endregion

        internal Surface(IntPtr a)
            : base(a)
        {
            // A weak handle keeps the callback from holding the surface alive on its own.
            onNeedRefreshHandlerHandle = NativeHandles.AllocateHandle(this, onNeedRefreshHandler, GCHandleType.Weak);
            // The registration id is kept so OnDestroy can unregister exactly this callback.
            renderSurfaceOnNeedRefreshRegId = Surface_SetOnNeedRefresh(NativeRuntime.GetBridge(), this, onNeedRefreshHandlerHandle);
        }

        /// <summary>
        /// Method called when owner is destroyed
        /// </summary>
        /// <param name="handle">Native object handle</param>
        protected override bool OnDestroy(IntPtr handle)
        {
            // Unregister before freeing the handle so native code cannot call back with a freed
            // handle.
            Surface_RemoveOnNeedRefresh(NativeRuntime.GetBridge(), this, renderSurfaceOnNeedRefreshRegId);
            // Frees the weak handle only after the callback is gone, then destroys the native
            // object.
            GcHandleReleaser.Release(onNeedRefreshHandlerHandle);
            return base.OnDestroy(handle);
        }

        /// <summary>
        /// Выполнение рендеринга поверхности.
        /// </summary>
        public bool Frame()
        {
            // Returns the native result of drawing one frame.
            return Surface_Frame(NativeRuntime.GetBridge(), this);
        }

        /// <summary>
        /// Изменяет размер поверхности отрисовки.
        /// </summary>
        /// <param name="width">Новая ширина поверхности.</param>
        /// <param name="height">Новая высота поверхности.</param>
        public void Resize(int width, int height)
        {
            // Size is passed through unchecked; zero or negative values are left to native code.
            Surface_Resize(NativeRuntime.GetBridge(), this, width, height);
        }

        /// <summary>
        /// Добавляет механизм отрисовки в список механизмов отрисовки картографического изображения.
        /// </summary>
        /// <param name="renderer">Объект-механизм отрисовки, добавляемый в набор внутренних механизмов отрисовки.</param>
        public void AddRenderer(Renderer renderer)
        {
            // Unlike GroupRenderer, no managed list is kept; the renderer set lives only natively.
            Surface_AddRenderer(NativeRuntime.GetBridge(), this, renderer);
        }

        /// <summary>
        /// Удаляет из списка механизмов отрисовки картографического изображения механизм.
        /// </summary>
        /// <param name="renderer">Объект-механизм отрисовки, удаляемый из набора внутренних механизмов отрисовки.</param>
        public void RemoveRenderer(Renderer renderer)
        {
            Surface_RemoveRenderer(NativeRuntime.GetBridge(), this, renderer);
        }

        /// <summary>
        /// Удаляет из списка механизмов отрисовки картографического изображения все механизмы.
        /// </summary>
        public void RemoveAll()
        {
            // Clears only the native renderer list; the renderers themselves stay usable.
            Surface_RemoveAll(NativeRuntime.GetBridge(), this);
        }

        /// <summary>
        /// Останавливает процесс рендеринга списка механизмов отрисовки для картографического изображения.
        /// </summary>
        public void Stop()
        {
            Surface_Stop(NativeRuntime.GetBridge(), this);
        }

        // Native
        private IntPtr onNeedRefreshHandlerHandle;
        /// <summary>
        /// Set in the constructor and needed in OnDestroy to remove the callback registration.
        /// </summary>
        private IntPtr renderSurfaceOnNeedRefreshRegId;
    }
}
