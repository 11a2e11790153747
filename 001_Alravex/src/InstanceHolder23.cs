/*
 * Same as InstanceHolder22: Invoke calls ExecuteFn with self and handle.
 */
using System;

sealed class InstanceHolder23
{
    internal static InstanceHolder23 Instance;

    internal static void Invoke(NativeEngineBridge.ExecuteFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}
