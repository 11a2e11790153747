/*
 * Invoke forwards self, handle, a double and a bool to BindDoubleBoolFn.
 */
using System;

sealed class InstanceHolder60
{
    internal static InstanceHolder60 Instance;

    internal static void Invoke(NativeEngineBridge.BindDoubleBoolFn fn, IntPtr self, IntPtr handle, double value1, bool value2) => fn(self, handle, value1, value2);
}
