/*
 * Invoke returns the IntPtr from ReadHandleWithHandleFn for self, handle and value.
 */
using System;

sealed class InstanceHolder64
{
    internal static InstanceHolder64 Instance;

    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleWithHandleFn fn, IntPtr self, IntPtr handle, IntPtr value) => fn(self, handle, value);
}
