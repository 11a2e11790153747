/*
 * Invoke passes an int value, with self and handle, to BindIntFn.
 */
using System;

sealed class InstanceHolder17
{
    internal static InstanceHolder17 Instance;

    internal static void Invoke(NativeEngineBridge.BindIntFn fn, IntPtr self, IntPtr handle, int value) => fn(self, handle, value);
}
