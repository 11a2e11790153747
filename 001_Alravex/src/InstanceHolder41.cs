/*
 * Invoke calls ReadHandleFn with self and handle and returns an IntPtr.
 */
using System;

sealed class InstanceHolder41
{
    internal static InstanceHolder41 Instance;

    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}
