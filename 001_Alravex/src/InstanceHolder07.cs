/*
 * Same shape as InstanceHolder01: Invoke calls ReadHandleFn and returns its IntPtr.
 */
using System;

sealed class InstanceHolder07
{
    internal static InstanceHolder07 Instance;

    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}
