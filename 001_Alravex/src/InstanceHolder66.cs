/*
 * Invoke returns the IntPtr from ReadHandleFn for self and handle.
 */
using System;

sealed class InstanceHolder66
{
    internal static InstanceHolder66 Instance;

    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}
