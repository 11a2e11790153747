/*
 * Invoke forwards a double, with self and handle, to BindDoubleFn.
 */
using System;

sealed class InstanceHolder53
{
    internal static InstanceHolder53 Instance;

    internal static void Invoke(NativeEngineBridge.BindDoubleFn fn, IntPtr self, IntPtr handle, double value) => fn(self, handle, value);
}
