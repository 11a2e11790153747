/*
 * Gives NativeObject's handle destruction, destroy callback and lock object separate static entry
 * points, each forwarding straight to the instance member with no checks or state of its own.
 */
using System;

namespace Alravex.eLiteMap.Engine
{
    public abstract partial class NativeObject
    {
        // Other names under which NativeObject reaches its own members.

        private static class NativeObjectDestroyer
        {
            public static void Destroy(NativeObject nativeObject) => nativeObject.DestroyHandle();
        }

        private static class DestroyCallbackInvoker
        {
            /// <summary>
            /// Returns exactly what OnDestroy reports for the given handle.
            /// </summary>
            public static bool Invoke(NativeObject nativeObject, IntPtr handle) => nativeObject.OnDestroy(handle);
        }

        private static class NativeObjectMutex
        {
            public static object Get(NativeObject nativeObject) => nativeObject.Mutex;
        }
    }
}
