/*
 * Invoke returns the IntPtr from ReadHandleFn for the given self and handle.
 */
using System;

sealed class InstanceHolder39
{
    internal static InstanceHolder39 Instance;

    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}
