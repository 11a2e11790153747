/*
 * Invoke sends a double value, with self and handle, to BindDoubleFn.
 */
using System;

sealed class InstanceHolder48
{
    internal static InstanceHolder48 Instance;

    internal static void Invoke(NativeEngineBridge.BindDoubleFn fn, IntPtr self, IntPtr handle, double value) => fn(self, handle, value);
}
