/*
 * Invoke returns the int that ReadIntFn yields for self and handle.
 */
using System;

sealed class InstanceHolder16
{
    internal static InstanceHolder16 Instance;

    internal static int Invoke(NativeEngineBridge.ReadIntFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}
