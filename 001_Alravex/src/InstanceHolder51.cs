/*
 * Invoke returns the bool that ReadBoolFn gives for self and handle.
 */
using System;

sealed class InstanceHolder51
{
    internal static InstanceHolder51 Instance;

    internal static bool Invoke(NativeEngineBridge.ReadBoolFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}
