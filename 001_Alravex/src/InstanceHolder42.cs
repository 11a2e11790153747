/*
 * Same as InstanceHolder41: calls ReadHandleFn with self and handle and returns an IntPtr.
 */
using System;

sealed class InstanceHolder42
{
    internal static InstanceHolder42 Instance;

    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}
