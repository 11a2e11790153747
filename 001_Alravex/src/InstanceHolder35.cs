/*
 * Invoke forwards three doubles, two bools and an int, after self and handle, to
 * BindThreeDoublesTwoBoolsIntFn in declared order.
 */
using System;

sealed class InstanceHolder35
{
    internal static InstanceHolder35 Instance;

    internal static void Invoke(NativeEngineBridge.BindThreeDoublesTwoBoolsIntFn fn, IntPtr self, IntPtr handle, double value1, double value2, double value3, bool value4, bool value5, int value6) => fn(self, handle, value1, value2, value3, value4, value5, value6);
}
