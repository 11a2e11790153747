/*
 * Invoke passes self, handle and a bool to ReadHandleWithBoolFn and returns its IntPtr.
 */
using System;

sealed class InstanceHolder31
{
    internal static InstanceHolder31 Instance;

    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleWithBoolFn fn, IntPtr self, IntPtr handle, bool value) => fn(self, handle, value);
}
