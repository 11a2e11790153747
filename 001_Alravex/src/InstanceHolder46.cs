/*
 * Invoke sends the self, handle and value pointers to BindHandleFn.
 */
using System;

sealed class InstanceHolder46
{
    internal static InstanceHolder46 Instance;

    internal static void Invoke(NativeEngineBridge.BindHandleFn fn, IntPtr self, IntPtr handle, IntPtr value) => fn(self, handle, value);
}
