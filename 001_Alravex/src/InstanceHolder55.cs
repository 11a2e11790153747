/*
 * Invoke forwards two ints and then a bool, after self and handle, to BindTwoIntsBoolFn.
 */
using System;

sealed class InstanceHolder55
{
    internal static InstanceHolder55 Instance;

    internal static void Invoke(NativeEngineBridge.BindTwoIntsBoolFn fn, IntPtr self, IntPtr handle, int value1, int value2, bool value3) => fn(self, handle, value1, value2, value3);
}
