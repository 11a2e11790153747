/*
 * Invoke calls QueryHandleFn with self only, like InstanceHolder02, and returns an IntPtr.
 */
using System;

sealed class InstanceHolder09
{
    internal static InstanceHolder09 Instance;

    internal static IntPtr Invoke(NativeEngineBridge.QueryHandleFn fn, IntPtr self) => fn(self);
}
