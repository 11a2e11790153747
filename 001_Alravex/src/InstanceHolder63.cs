/*
 * Invoke sends an int value, with self and handle, to BindIntFn.
 */
using System;

sealed class InstanceHolder63
{
    internal static InstanceHolder63 Instance;

    internal static void Invoke(NativeEngineBridge.BindIntFn fn, IntPtr self, IntPtr handle, int value) => fn(self, handle, value);
}
