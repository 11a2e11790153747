/*
 * Invoke forwards self, handle and value to BindHandleFn without returning a result.
 */
using System;

sealed class InstanceHolder25
{
    internal static InstanceHolder25 Instance;

    internal static void Invoke(NativeEngineBridge.BindHandleFn fn, IntPtr self, IntPtr handle, IntPtr value) => fn(self, handle, value);
}
