/*
 * Invoke calls QueryHandleFn with self only and returns the IntPtr.
 */
using System;

sealed class InstanceHolder70
{
    internal static InstanceHolder70 Instance;

    internal static IntPtr Invoke(NativeEngineBridge.QueryHandleFn fn, IntPtr self) => fn(self);
}
