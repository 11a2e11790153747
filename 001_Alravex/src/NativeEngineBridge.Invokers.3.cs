/*
 * Forwards calls to engine entry delegates declared on NativeEngineBridge. Each static class has
 * one Invoke method that passes a self pointer, usually a handle, and up to three more values to
 * the given delegate in the order received, then returns its result unchanged. The method is named
 * Invoke rather than Call, so code written for the Call-based proxies must use the other name
 * here. Nothing is validated, converted, cached or freed. A null delegate throws
 * NullReferenceException when invoked, and exceptions from the delegate propagate to the caller.
 */
using System;

// Call proxies of NativeEngineBridge.3.cs: each invokes the engine entry it is handed with the
// platform handle and the converted arguments, and returns the entry's result.

internal static class Slot112
{
    /// <summary>
    /// Same shape as Slot111.Call but named Invoke. The two bools share a type, so their order is
    /// not checked by the compiler: Invoke(fn, s, h, p, false, true) runs fn(s, h, p, false, true).
    /// </summary>
    internal static void Invoke(NativeEngineBridge.BindHandleTwoBoolsFn fn, IntPtr self, IntPtr handle, IntPtr value1, bool value2, bool value3) => fn(self, handle, value1, value2, value3);
}

internal static class Slot113
{
    /// <summary>
    /// Pointer write forwarded as is; nothing is allocated or released around it.
    /// </summary>
    internal static void Invoke(NativeEngineBridge.BindHandleFn fn, IntPtr self, IntPtr handle, IntPtr value) => fn(self, handle, value);
}

internal static class Slot114
{
    /// <summary>
    /// Returns the delegate's IntPtr without reading through it; IntPtr.Zero comes back as zero.
    /// </summary>
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot115
{
    /// <summary>
    /// Pointer write with the same shape as Slot113.Invoke.
    /// </summary>
    internal static void Invoke(NativeEngineBridge.BindHandleFn fn, IntPtr self, IntPtr handle, IntPtr value) => fn(self, handle, value);
}

internal static class Slot116
{
    /// <summary>
    /// Pointer read; each call invokes the delegate again, since no result is kept.
    /// </summary>
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot117
{
    internal static void Invoke(NativeEngineBridge.BindHandleFn fn, IntPtr self, IntPtr handle, IntPtr value) => fn(self, handle, value);
}

internal static class Slot118
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot119
{
    internal static void Invoke(NativeEngineBridge.BindHandleFn fn, IntPtr self, IntPtr handle, IntPtr value) => fn(self, handle, value);
}

internal static class Slot120
{
    /// <summary>
    /// Returns the delegate's int; a negative value is not treated as failure here.
    /// </summary>
    internal static int Invoke(NativeEngineBridge.ReadIntFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot121
{
    /// <summary>
    /// Forwards the int in third position, unchecked.
    /// </summary>
    internal static void Invoke(NativeEngineBridge.BindIntFn fn, IntPtr self, IntPtr handle, int value) => fn(self, handle, value);
}

internal static class Slot122
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot123
{
    internal static void Invoke(NativeEngineBridge.BindHandleFn fn, IntPtr self, IntPtr handle, IntPtr value) => fn(self, handle, value);
}

internal static class Slot124
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot125
{
    internal static void Invoke(NativeEngineBridge.BindHandleFn fn, IntPtr self, IntPtr handle, IntPtr value) => fn(self, handle, value);
}

internal static class Slot126
{
    /// <summary>
    /// Takes only self, with no handle; the pointer returned is not tested for zero.
    /// </summary>
    internal static IntPtr Invoke(NativeEngineBridge.QueryHandleFn fn, IntPtr self) => fn(self);
}

internal static class Slot127
{
    /// <summary>
    /// Same self-only query as Slot126.Invoke, in a separate class.
    /// </summary>
    internal static IntPtr Invoke(NativeEngineBridge.QueryHandleFn fn, IntPtr self) => fn(self);
}

internal static class Slot128
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot129
{
    internal static void Invoke(NativeEngineBridge.BindHandleFn fn, IntPtr self, IntPtr handle, IntPtr value) => fn(self, handle, value);
}

internal static class Slot130
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot131
{
    internal static void Invoke(NativeEngineBridge.BindHandleFn fn, IntPtr self, IntPtr handle, IntPtr value) => fn(self, handle, value);
}

internal static class Slot132
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot133
{
    internal static void Invoke(NativeEngineBridge.BindHandleFn fn, IntPtr self, IntPtr handle, IntPtr value) => fn(self, handle, value);
}

internal static class Slot134
{
    /// <summary>
    /// Self-only pointer query; its result is not cached, so callers wanting a stable value must
    /// store it themselves.
    /// </summary>
    internal static IntPtr Invoke(NativeEngineBridge.QueryHandleFn fn, IntPtr self) => fn(self);
}

internal static class Slot135
{
    /// <summary>
    /// Int read passed through unchanged.
    /// </summary>
    internal static int Invoke(NativeEngineBridge.ReadIntFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot136
{
    /// <summary>
    /// Int write passed through unchanged.
    /// </summary>
    internal static void Invoke(NativeEngineBridge.BindIntFn fn, IntPtr self, IntPtr handle, int value) => fn(self, handle, value);
}

internal static class Slot137
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot139
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot140
{
    internal static void Invoke(NativeEngineBridge.BindHandleFn fn, IntPtr self, IntPtr handle, IntPtr value) => fn(self, handle, value);
}

internal static class Slot141
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot142
{
    internal static void Invoke(NativeEngineBridge.BindHandleFn fn, IntPtr self, IntPtr handle, IntPtr value) => fn(self, handle, value);
}

internal static class Slot143
{
    /// <summary>
    /// Returns a double for an int index placed after the handle; for example Invoke(fn, s, h, 1)
    /// runs fn(s, h, 1), and no bounds check is done.
    /// </summary>
    internal static double Invoke(NativeEngineBridge.ReadDoubleWithIntFn fn, IntPtr self, IntPtr handle, int value) => fn(self, handle, value);
}

internal static class Slot144
{
    /// <summary>
    /// Double first, then int, the reverse of Slot056.Call. An int given for value1 would compile
    /// by widening, but a double for value2 would not, since C# has no implicit double-to-int
    /// conversion. Invoke(fn, s, h, 2.5, 4) runs fn(s, h, 2.5, 4).
    /// </summary>
    internal static void Invoke(NativeEngineBridge.BindDoubleIntFn fn, IntPtr self, IntPtr handle, double value1, int value2) => fn(self, handle, value1, value2);
}

internal static class Slot145
{
    /// <summary>
    /// Bool read, returned as produced.
    /// </summary>
    internal static bool Invoke(NativeEngineBridge.ReadBoolFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot146
{
    /// <summary>
    /// Bool write, forwarded unchanged.
    /// </summary>
    internal static void Invoke(NativeEngineBridge.BindBoolFn fn, IntPtr self, IntPtr handle, bool value) => fn(self, handle, value);
}

internal static class Slot147
{
    /// <summary>
    /// Int read with no interpretation of the result.
    /// </summary>
    internal static int Invoke(NativeEngineBridge.ReadIntFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot148
{
    /// <summary>
    /// Int write; int.MaxValue reaches the delegate unchanged.
    /// </summary>
    internal static void Invoke(NativeEngineBridge.BindIntFn fn, IntPtr self, IntPtr handle, int value) => fn(self, handle, value);
}

internal static class Slot149
{
    internal static int Invoke(NativeEngineBridge.ReadIntFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot150
{
    internal static void Invoke(NativeEngineBridge.BindIntFn fn, IntPtr self, IntPtr handle, int value) => fn(self, handle, value);
}

internal static class Slot151
{
    /// <summary>
    /// Double read; NaN from the delegate is returned as NaN.
    /// </summary>
    internal static double Invoke(NativeEngineBridge.ReadDoubleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot152
{
    /// <summary>
    /// Double write with no clamping or status.
    /// </summary>
    internal static void Invoke(NativeEngineBridge.BindDoubleFn fn, IntPtr self, IntPtr handle, double value) => fn(self, handle, value);
}

internal static class Slot153
{
    /// <summary>
    /// Self-only pointer query, unchecked.
    /// </summary>
    internal static IntPtr Invoke(NativeEngineBridge.QueryHandleFn fn, IntPtr self) => fn(self);
}

internal static class Slot154
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot155
{
    internal static void Invoke(NativeEngineBridge.BindHandleFn fn, IntPtr self, IntPtr handle, IntPtr value) => fn(self, handle, value);
}

internal static class Slot156
{
    /// <summary>
    /// Takes a bool along with self and handle and returns an IntPtr; the flag is forwarded as is:
    /// Invoke(fn, s, h, true) runs fn(s, h, true).
    /// </summary>
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleWithBoolFn fn, IntPtr self, IntPtr handle, bool value) => fn(self, handle, value);
}

internal static class Slot157
{
    /// <summary>
    /// A pointer then a bool, in that order; this proxy does not check the pointer against zero.
    /// </summary>
    internal static void Invoke(NativeEngineBridge.BindHandleBoolFn fn, IntPtr self, IntPtr handle, IntPtr value1, bool value2) => fn(self, handle, value1, value2);
}

internal static class Slot158
{
    internal static bool Invoke(NativeEngineBridge.ReadBoolFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot159
{
    internal static void Invoke(NativeEngineBridge.BindBoolFn fn, IntPtr self, IntPtr handle, bool value) => fn(self, handle, value);
}

internal static class Slot160
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot161
{
    /// <summary>
    /// Three IntPtr values share one type, so any reordering would compile. Invoke(fn, s, h, a, b,
    /// c) must reach the delegate as (a, b, c).
    /// </summary>
    internal static void Invoke(NativeEngineBridge.BindThreeHandlesFn fn, IntPtr self, IntPtr handle, IntPtr value1, IntPtr value2, IntPtr value3) => fn(self, handle, value1, value2, value3);
}

internal static class Slot162
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot163
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot164
{
    internal static void Invoke(NativeEngineBridge.BindHandleFn fn, IntPtr self, IntPtr handle, IntPtr value) => fn(self, handle, value);
}

internal static class Slot165
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot166
{
    internal static void Invoke(NativeEngineBridge.BindHandleFn fn, IntPtr self, IntPtr handle, IntPtr value) => fn(self, handle, value);
}

internal static class Slot167
{
    internal static bool Invoke(NativeEngineBridge.ReadBoolFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot168
{
    internal static void Invoke(NativeEngineBridge.BindBoolFn fn, IntPtr self, IntPtr handle, bool value) => fn(self, handle, value);
}

internal static class Slot169
{
    /// <summary>
    /// Double read keyed by an int, the same shape as Slot143.Invoke.
    /// </summary>
    internal static double Invoke(NativeEngineBridge.ReadDoubleWithIntFn fn, IntPtr self, IntPtr handle, int value) => fn(self, handle, value);
}

internal static class Slot170
{
    /// <summary>
    /// Double then int, the same shape as Slot144.Invoke.
    /// </summary>
    internal static void Invoke(NativeEngineBridge.BindDoubleIntFn fn, IntPtr self, IntPtr handle, double value1, int value2) => fn(self, handle, value1, value2);
}

internal static class Slot171
{
    internal static IntPtr Invoke(NativeEngineBridge.QueryHandleFn fn, IntPtr self) => fn(self);
}

internal static class Slot172
{
    /// <summary>
    /// The int index follows the handle; the returned IntPtr is passed back without a zero check.
    /// </summary>
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleIndexFn fn, IntPtr self, IntPtr handle, int value) => fn(self, handle, value);
}

internal static class Slot173
{
    /// <summary>
    /// An int then a pointer, with the same ordering rules as Slot060.Call.
    /// </summary>
    internal static void Invoke(NativeEngineBridge.BindIntHandleFn fn, IntPtr self, IntPtr handle, int value1, IntPtr value2) => fn(self, handle, value1, value2);
}

internal static class Slot174
{
    internal static IntPtr Invoke(NativeEngineBridge.QueryHandleFn fn, IntPtr self) => fn(self);
}

internal static class Slot175
{
    internal static int Invoke(NativeEngineBridge.ReadIntFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot176
{
    internal static void Invoke(NativeEngineBridge.BindIntFn fn, IntPtr self, IntPtr handle, int value) => fn(self, handle, value);
}

internal static class Slot177
{
    /// <summary>
    /// Bool-taking pointer read, the same shape as Slot156.Invoke.
    /// </summary>
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleWithBoolFn fn, IntPtr self, IntPtr handle, bool value) => fn(self, handle, value);
}

internal static class Slot178
{
    /// <summary>
    /// A pointer then a bool, the same shape as Slot157.Invoke.
    /// </summary>
    internal static void Invoke(NativeEngineBridge.BindHandleBoolFn fn, IntPtr self, IntPtr handle, IntPtr value1, bool value2) => fn(self, handle, value1, value2);
}

internal static class Slot179
{
    /// <summary>
    /// Void call with self and handle only; any effect lies entirely in the delegate.
    /// </summary>
    internal static void Invoke(NativeEngineBridge.ExecuteFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot180
{
    internal static int Invoke(NativeEngineBridge.ReadIntFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot181
{
    internal static void Invoke(NativeEngineBridge.BindIntFn fn, IntPtr self, IntPtr handle, int value) => fn(self, handle, value);
}

internal static class Slot182
{
    internal static IntPtr Invoke(NativeEngineBridge.QueryHandleFn fn, IntPtr self) => fn(self);
}

internal static class Slot183
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot185
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot186
{
    internal static void Invoke(NativeEngineBridge.BindHandleFn fn, IntPtr self, IntPtr handle, IntPtr value) => fn(self, handle, value);
}

internal static class Slot187
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot188
{
    internal static void Invoke(NativeEngineBridge.BindHandleFn fn, IntPtr self, IntPtr handle, IntPtr value) => fn(self, handle, value);
}

internal static class Slot189
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot190
{
    internal static void Invoke(NativeEngineBridge.BindHandleFn fn, IntPtr self, IntPtr handle, IntPtr value) => fn(self, handle, value);
}

internal static class Slot191
{
    internal static int Invoke(NativeEngineBridge.ReadIntFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot192
{
    internal static void Invoke(NativeEngineBridge.BindIntFn fn, IntPtr self, IntPtr handle, int value) => fn(self, handle, value);
}

internal static class Slot193
{
    internal static double Invoke(NativeEngineBridge.ReadDoubleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot194
{
    internal static void Invoke(NativeEngineBridge.BindDoubleFn fn, IntPtr self, IntPtr handle, double value) => fn(self, handle, value);
}

internal static class Slot195
{
    internal static IntPtr Invoke(NativeEngineBridge.QueryHandleFn fn, IntPtr self) => fn(self);
}

internal static class Slot196
{
    /// <summary>
    /// Passes two pointers and returns a third. None is compared, checked or released here, so
    /// equal or zero inputs reach the delegate as given.
    /// </summary>
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleWithHandleFn fn, IntPtr self, IntPtr handle, IntPtr value) => fn(self, handle, value);
}

internal static class Slot197
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot198
{
    internal static void Invoke(NativeEngineBridge.BindHandleFn fn, IntPtr self, IntPtr handle, IntPtr value) => fn(self, handle, value);
}

internal static class Slot199
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot201
{
    internal static IntPtr Invoke(NativeEngineBridge.QueryHandleFn fn, IntPtr self) => fn(self);
}

internal static class Slot202
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot204
{
    /// <summary>
    /// Double read indexed by an int, forwarded unchecked.
    /// </summary>
    internal static double Invoke(NativeEngineBridge.ReadDoubleWithIntFn fn, IntPtr self, IntPtr handle, int value) => fn(self, handle, value);
}

internal static class Slot205
{
    /// <summary>
    /// Two doubles then an int. value1 and value2 can be swapped without a compile error, so order
    /// matters: Invoke(fn, s, h, 0.5, 1.5, 3) runs fn(s, h, 0.5, 1.5, 3).
    /// </summary>
    internal static void Invoke(NativeEngineBridge.BindTwoDoublesIntFn fn, IntPtr self, IntPtr handle, double value1, double value2, int value3) => fn(self, handle, value1, value2, value3);
}

internal static class Slot206
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot208
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot209
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot210
{
    internal static void Invoke(NativeEngineBridge.BindHandleFn fn, IntPtr self, IntPtr handle, IntPtr value) => fn(self, handle, value);
}

internal static class Slot211
{
    internal static IntPtr Invoke(NativeEngineBridge.QueryHandleFn fn, IntPtr self) => fn(self);
}

internal static class Slot212
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot213
{
    internal static void Invoke(NativeEngineBridge.BindHandleFn fn, IntPtr self, IntPtr handle, IntPtr value) => fn(self, handle, value);
}

internal static class Slot214
{
    internal static IntPtr Invoke(NativeEngineBridge.QueryHandleFn fn, IntPtr self) => fn(self);
}

internal static class Slot215
{
    /// <summary>
    /// Int-indexed pointer read; no bounds check, so -1 reaches the delegate as -1.
    /// </summary>
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleIndexFn fn, IntPtr self, IntPtr handle, int value) => fn(self, handle, value);
}

internal static class Slot217
{
    internal static IntPtr Invoke(NativeEngineBridge.QueryHandleFn fn, IntPtr self) => fn(self);
}

internal static class Slot218
{
    internal static double Invoke(NativeEngineBridge.ReadDoubleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot219
{
    internal static void Invoke(NativeEngineBridge.BindDoubleFn fn, IntPtr self, IntPtr handle, double value) => fn(self, handle, value);
}

internal static class Slot220
{
    internal static IntPtr Invoke(NativeEngineBridge.QueryHandleFn fn, IntPtr self) => fn(self);
}

internal static class Slot221
{
    internal static IntPtr Invoke(NativeEngineBridge.QueryHandleFn fn, IntPtr self) => fn(self);
}

internal static class Slot222
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot223
{
    internal static void Invoke(NativeEngineBridge.BindHandleFn fn, IntPtr self, IntPtr handle, IntPtr value) => fn(self, handle, value);
}

internal static class Slot224
{
    internal static bool Invoke(NativeEngineBridge.ReadBoolFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot226
{
    /// <summary>
    /// Declared before Slot225. The order of static classes in source has no effect on which
    /// delegate is invoked or when.
    /// </summary>
    internal static void Invoke(NativeEngineBridge.BindBoolFn fn, IntPtr self, IntPtr handle, bool value) => fn(self, handle, value);
}

internal static class Slot225
{
    /// <summary>
    /// Pointer read, the same shape as Slot114.Invoke.
    /// </summary>
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot227
{
    internal static double Invoke(NativeEngineBridge.ReadDoubleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot228
{
    internal static void Invoke(NativeEngineBridge.BindDoubleFn fn, IntPtr self, IntPtr handle, double value) => fn(self, handle, value);
}

internal static class Slot229
{
    internal static double Invoke(NativeEngineBridge.ReadDoubleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot230
{
    internal static void Invoke(NativeEngineBridge.BindDoubleFn fn, IntPtr self, IntPtr handle, double value) => fn(self, handle, value);
}

internal static class Slot231
{
    internal static IntPtr Invoke(NativeEngineBridge.QueryHandleFn fn, IntPtr self) => fn(self);
}

internal static class Slot232
{
    internal static int Invoke(NativeEngineBridge.ReadIntFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot233
{
    internal static void Invoke(NativeEngineBridge.BindIntFn fn, IntPtr self, IntPtr handle, int value) => fn(self, handle, value);
}

internal static class Slot234
{
    internal static int Invoke(NativeEngineBridge.ReadIntFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot235
{
    internal static void Invoke(NativeEngineBridge.BindIntFn fn, IntPtr self, IntPtr handle, int value) => fn(self, handle, value);
}

internal static class Slot236
{
    internal static double Invoke(NativeEngineBridge.ReadDoubleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot237
{
    internal static void Invoke(NativeEngineBridge.BindDoubleFn fn, IntPtr self, IntPtr handle, double value) => fn(self, handle, value);
}

internal static class Slot238
{
    /// <summary>
    /// Takes self only and returns a double; QueryDoubleFn receives no handle.
    /// </summary>
    internal static double Invoke(NativeEngineBridge.QueryDoubleFn fn, IntPtr self) => fn(self);
}

internal static class Slot239
{
    /// <summary>
    /// Submits a double with self but no handle, so the value goes second: Invoke(fn, s, 1.0) runs
    /// fn(s, 1.0).
    /// </summary>
    internal static void Invoke(NativeEngineBridge.SubmitDoubleFn fn, IntPtr self, double value) => fn(self, value);
}

internal static class Slot240
{
    /// <summary>
    /// Same self-only double query as Slot238.Invoke.
    /// </summary>
    internal static double Invoke(NativeEngineBridge.QueryDoubleFn fn, IntPtr self) => fn(self);
}

internal static class Slot241
{
    /// <summary>
    /// Same self-and-double submit as Slot239.Invoke; nothing is returned.
    /// </summary>
    internal static void Invoke(NativeEngineBridge.SubmitDoubleFn fn, IntPtr self, double value) => fn(self, value);
}

internal static class Slot242
{
    /// <summary>
    /// Pointer write forwarded with no check on either pointer.
    /// </summary>
    internal static void Invoke(NativeEngineBridge.BindHandleFn fn, IntPtr self, IntPtr handle, IntPtr value) => fn(self, handle, value);
}
