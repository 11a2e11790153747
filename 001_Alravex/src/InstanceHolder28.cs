/*
 * Identical to InstanceHolder27: calls ReadHandleWithTwoIntsFn with self, handle and two ints.
 */
using System;

sealed class InstanceHolder28
{
    internal static InstanceHolder28 Instance;

    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleWithTwoIntsFn fn, IntPtr self, IntPtr handle, int value1, int value2) => fn(self, handle, value1, value2);
}
