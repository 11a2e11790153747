/*
 * Invoke passes self, handle, two ints and then a double to BindTwoIntsDoubleFn.
 */
using System;

sealed class InstanceHolder38
{
    internal static InstanceHolder38 Instance;

    internal static void Invoke(NativeEngineBridge.BindTwoIntsDoubleFn fn, IntPtr self, IntPtr handle, int value1, int value2, double value3) => fn(self, handle, value1, value2, value3);
}
