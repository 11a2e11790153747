/*
 * Invoke forwards self, handle, value1 and value2 to BindTwoHandlesFn, in that order.
 */
using System;

sealed class InstanceHolder13
{
    internal static InstanceHolder13 Instance;

    internal static void Invoke(NativeEngineBridge.BindTwoHandlesFn fn, IntPtr self, IntPtr handle, IntPtr value1, IntPtr value2) => fn(self, handle, value1, value2);
}
