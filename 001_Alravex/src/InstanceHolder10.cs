/*
 * Invoke returns the bool from ReadBoolWithHandleFn called with self, handle and value.
 */
using System;

sealed class InstanceHolder10
{
    internal static InstanceHolder10 Instance;

    internal static bool Invoke(NativeEngineBridge.ReadBoolWithHandleFn fn, IntPtr self, IntPtr handle, IntPtr value) => fn(self, handle, value);
}
