/*
 * Invoke forwards a double, a bool and an int, in that order, to BindDoubleBoolIntFn.
 */
using System;

sealed class InstanceHolder58
{
    internal static InstanceHolder58 Instance;

    internal static void Invoke(NativeEngineBridge.BindDoubleBoolIntFn fn, IntPtr self, IntPtr handle, double value1, bool value2, int value3) => fn(self, handle, value1, value2, value3);
}
