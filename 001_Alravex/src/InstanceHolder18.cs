/*
 * Invoke returns the bool from ReadBoolWithHandleFn for self, handle and value.
 */
using System;

sealed class InstanceHolder18
{
    internal static InstanceHolder18 Instance;

    internal static bool Invoke(NativeEngineBridge.ReadBoolWithHandleFn fn, IntPtr self, IntPtr handle, IntPtr value) => fn(self, handle, value);
}
