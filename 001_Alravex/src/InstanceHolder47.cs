/*
 * Invoke returns the double that ReadDoubleFn gives for self and handle.
 */
using System;

sealed class InstanceHolder47
{
    internal static InstanceHolder47 Instance;

    internal static double Invoke(NativeEngineBridge.ReadDoubleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}
