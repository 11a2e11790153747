/*
 * Invoke passes self, handle, four doubles, two bools and an int by position to
 * BindFourDoublesTwoBoolsIntFn; swapping two same-typed arguments still compiles.
 */
using System;

sealed class InstanceHolder36
{
    internal static InstanceHolder36 Instance;

    internal static void Invoke(NativeEngineBridge.BindFourDoublesTwoBoolsIntFn fn, IntPtr self, IntPtr handle, double value1, double value2, double value3, double value4, bool value5, bool value6, int value7) => fn(self, handle, value1, value2, value3, value4, value5, value6, value7);
}
