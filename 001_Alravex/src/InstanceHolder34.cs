/*
 * Invoke forwards four doubles, then a bool and an int, after self and handle, to
 * BindFourDoublesBoolIntFn, keeping the argument order.
 */
using System;

sealed class InstanceHolder34
{
    internal static InstanceHolder34 Instance;

    internal static void Invoke(NativeEngineBridge.BindFourDoublesBoolIntFn fn, IntPtr self, IntPtr handle, double value1, double value2, double value3, double value4, bool value5, int value6) => fn(self, handle, value1, value2, value3, value4, value5, value6);
}
