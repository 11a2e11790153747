using System;

namespace Alravex.eLiteMap.Rendering.GL
{
    /// <summary>
    /// Поверхность рендеринга средствами OpenGL.
    /// </summary>
    public class GLSurface : Surface
    {
        /// <summary>
        /// Создает новый экземпляр поверхности рендеринга OpenGL.
        /// </summary>
        public GLSurface()
            : this(IntPtr.Zero)
        {
        }

        /// <summary>
        /// Создает новый экземпляр поверхности рендеринга OpenGL.
        /// </summary>
        /// <param name="resouceContext">Контекст OpenGL ресурсов (текстуры, буфыера вершин и т.д.). Этот контекст может использоваться из разных потоков для загрузки ресурсов.</param>
        public GLSurface(IntPtr resouceContext)
            : base(GLMapRenderSurface_Create(NativeRuntime.GetBridge(), resouceContext))
        {
        }
    }
}
