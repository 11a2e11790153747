/*
 * Invoke sends a long value, with self and handle, to BindLongFn.
 */
using System;

sealed class InstanceHolder62
{
    internal static InstanceHolder62 Instance;

    internal static void Invoke(NativeEngineBridge.BindLongFn fn, IntPtr self, IntPtr handle, long value) => fn(self, handle, value);
}
