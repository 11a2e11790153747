/*
 * Invoke calls QueryHandleWithTwoIntsFn with self and two ints, without a handle, and returns an
 * IntPtr.
 */
using System;

sealed class InstanceHolder29
{
    internal static InstanceHolder29 Instance;

    internal static IntPtr Invoke(NativeEngineBridge.QueryHandleWithTwoIntsFn fn, IntPtr self, int value1, int value2) => fn(self, value1, value2);
}
