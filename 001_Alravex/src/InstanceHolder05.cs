/*
 * Invoke forwards self, handle and value to BindHandleFn; a null fn throws NullReferenceException.
 */
using System;

sealed class InstanceHolder05
{
    internal static InstanceHolder05 Instance;

    internal static void Invoke(NativeEngineBridge.BindHandleFn fn, IntPtr self, IntPtr handle, IntPtr value) => fn(self, handle, value);
}
