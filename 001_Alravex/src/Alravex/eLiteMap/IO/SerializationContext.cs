/*
 * Exposes one process-wide setting, BasePath, stored on the native runtime instead of a managed
 * field, so every read and write goes through NativeRuntime.Current.
 */
using Alravex.eLiteMap.Engine;
using Alravex.eLiteMap.Rendering;

namespace Alravex.eLiteMap.IO
{
    public static class SerializationContext
    {
        public static string BasePath
        {
            get
            {
                return Implementation.SerializationContextImp.NativeMethods.get_BasePath(NativeRuntime.Current);
            }
            set
            {
                Implementation.SerializationContextImp.NativeMethods.set_BasePath(NativeRuntime.Current, value);
            }
        }
    }
}
