/*
 * Invoke forwards a long followed by two doubles, after self and handle, to BindLongTwoDoublesFn.
 */
using System;

sealed class InstanceHolder61
{
    internal static InstanceHolder61 Instance;

    internal static void Invoke(NativeEngineBridge.BindLongTwoDoublesFn fn, IntPtr self, IntPtr handle, long value1, double value2, double value3) => fn(self, handle, value1, value2, value3);
}
