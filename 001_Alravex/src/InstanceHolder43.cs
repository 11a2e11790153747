/*
 * Invoke returns the bool that ReadBoolFn reports for self and handle.
 */
using System;

sealed class InstanceHolder43
{
    internal static InstanceHolder43 Instance;

    internal static bool Invoke(NativeEngineBridge.ReadBoolFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}
