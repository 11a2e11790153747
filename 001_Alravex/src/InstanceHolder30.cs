/*
 * Invoke returns what ReadHandleFn yields for self and handle.
 */
using System;

sealed class InstanceHolder30
{
    internal static InstanceHolder30 Instance;

    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}
