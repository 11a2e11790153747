/*
 * Invoke passes two ints, value1 then value2, with self and handle to BindTwoIntsFn.
 */
using System;

sealed class InstanceHolder19
{
    internal static InstanceHolder19 Instance;

    internal static void Invoke(NativeEngineBridge.BindTwoIntsFn fn, IntPtr self, IntPtr handle, int value1, int value2) => fn(self, handle, value1, value2);
}
