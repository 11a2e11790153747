/*
 * Invoke forwards self, handle, a double and an int to BindDoubleIntFn.
 */
using System;

sealed class InstanceHolder56
{
    internal static InstanceHolder56 Instance;

    internal static void Invoke(NativeEngineBridge.BindDoubleIntFn fn, IntPtr self, IntPtr handle, double value1, int value2) => fn(self, handle, value1, value2);
}
