/*
 * Invoke sends a bool, with self and handle, to BindBoolFn.
 */
using System;

sealed class InstanceHolder44
{
    internal static InstanceHolder44 Instance;

    internal static void Invoke(NativeEngineBridge.BindBoolFn fn, IntPtr self, IntPtr handle, bool value) => fn(self, handle, value);
}
