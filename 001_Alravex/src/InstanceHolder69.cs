/*
 * Invoke runs ExecuteFn with self and handle and returns nothing.
 */
using System;

sealed class InstanceHolder69
{
    internal static InstanceHolder69 Instance;

    internal static void Invoke(NativeEngineBridge.ExecuteFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}
