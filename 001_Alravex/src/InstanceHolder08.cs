/*
 * Invoke hands self, handle and value to BindHandleFn, like InstanceHolder05.
 */
using System;

sealed class InstanceHolder08
{
    internal static InstanceHolder08 Instance;

    internal static void Invoke(NativeEngineBridge.BindHandleFn fn, IntPtr self, IntPtr handle, IntPtr value) => fn(self, handle, value);
}
