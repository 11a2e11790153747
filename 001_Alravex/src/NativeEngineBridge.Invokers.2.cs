/*
 * Forwards calls to engine entry delegates declared on NativeEngineBridge. Each static class has
 * one Call method that takes a delegate, a self pointer, usually a handle, and zero to four more
 * values. It invokes the delegate with them in the same order and returns the delegate's result
 * unchanged. The classes have no fields, so no state is shared between calls and nothing here
 * forces a call order. No argument is checked or converted: a null delegate throws
 * NullReferenceException when invoked, and any exception the delegate raises reaches the caller as
 * is.
 */
using System;

// Call proxies of NativeEngineBridge.2.cs: each invokes the engine entry it is handed with the
// platform handle and the converted arguments, and returns the entry's result.

internal static class GetDoubleSlot
{
    /// <summary>
    /// Reads through a ReadDoubleFn given self and handle. The double comes back exactly as the
    /// delegate returned it, with no rounding or range check, so NaN or infinity pass straight to
    /// the caller.
    /// </summary>
    internal static double Call(NativeEngineBridge.ReadDoubleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class SetDoubleSlot
{
    /// <summary>
    /// The delegate returns void, so this proxy reports no status. A caller cannot learn from it
    /// whether the value took effect; finding out needs a separate read through another entry.
    /// </summary>
    internal static void Call(NativeEngineBridge.BindDoubleFn fn, IntPtr self, IntPtr handle, double value) => fn(self, handle, value);
}

internal static class GetDouble2Slot
{
    /// <summary>
    /// Same body as GetDoubleSlot.Call, but a separate class, so editing one leaves the other
    /// unchanged and each call site must be updated on its own.
    /// </summary>
    internal static double Call(NativeEngineBridge.ReadDoubleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class SetDouble2Slot
{
    /// <summary>
    /// The double is passed by value, so changing the caller's variable after the call does not
    /// reach the delegate.
    /// </summary>
    internal static void Call(NativeEngineBridge.BindDoubleFn fn, IntPtr self, IntPtr handle, double value) => fn(self, handle, value);
}

internal static class GetDouble3Slot
{
    /// <summary>
    /// Another ReadDoubleFn pass-through; it adds no caching, so each call invokes the delegate
    /// again and may see a different value.
    /// </summary>
    internal static double Call(NativeEngineBridge.ReadDoubleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class SetDouble3Slot
{
    /// <summary>
    /// Forwards value as the third argument, after self and handle; for example Call(fn, s, h,
    /// 0.25) runs fn(s, h, 0.25).
    /// </summary>
    internal static void Call(NativeEngineBridge.BindDoubleFn fn, IntPtr self, IntPtr handle, double value) => fn(self, handle, value);
}

internal static class GetBoolSlot
{
    /// <summary>
    /// The bool is handed back untouched. Any conversion from a native value to a C# bool depends
    /// on how ReadBoolFn is declared, not on this proxy.
    /// </summary>
    internal static bool Call(NativeEngineBridge.ReadBoolFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class SetBoolSlot
{
    /// <summary>
    /// The bool is forwarded as is; nothing here coerces or inverts it, so false reaches the
    /// delegate as false.
    /// </summary>
    internal static void Call(NativeEngineBridge.BindBoolFn fn, IntPtr self, IntPtr handle, bool value) => fn(self, handle, value);
}

internal static class GetDouble4Slot
{
    /// <summary>
    /// Identical ReadDoubleFn forwarding; a result of 0.0 is returned like any other value, with no
    /// special meaning given to it here.
    /// </summary>
    internal static double Call(NativeEngineBridge.ReadDoubleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class SetDouble4Slot
{
    /// <summary>
    /// Passes the double through unchanged; negative, zero and very large values are not clamped
    /// before the delegate sees them.
    /// </summary>
    internal static void Call(NativeEngineBridge.BindDoubleFn fn, IntPtr self, IntPtr handle, double value) => fn(self, handle, value);
}

internal static class GetDouble5Slot
{
    /// <summary>
    /// Repeats the plain double read; the delegate runs synchronously on the calling thread, and
    /// the result is returned directly.
    /// </summary>
    internal static double Call(NativeEngineBridge.ReadDoubleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class SetDouble5Slot
{
    /// <summary>
    /// Forwards the double write with no validation, so range rules, if any, rest with the delegate
    /// alone.
    /// </summary>
    internal static void Call(NativeEngineBridge.BindDoubleFn fn, IntPtr self, IntPtr handle, double value) => fn(self, handle, value);
}

internal static class GetIntPtrSlot
{
    /// <summary>
    /// Takes no handle: QueryHandleFn is called with self only. If the delegate returns
    /// IntPtr.Zero, that value is returned too, so callers must test for it themselves.
    /// </summary>
    internal static IntPtr Call(NativeEngineBridge.QueryHandleFn fn, IntPtr self) => fn(self);
}

internal static class GetIntPtr2Slot
{
    /// <summary>
    /// Same single-argument query as GetIntPtrSlot.Call; the returned pointer is neither wrapped
    /// nor released here, so its lifetime is managed elsewhere.
    /// </summary>
    internal static IntPtr Call(NativeEngineBridge.QueryHandleFn fn, IntPtr self) => fn(self);
}

internal static class GetStringSlot
{
    /// <summary>
    /// The result stays a raw IntPtr; this proxy does no string conversion and frees nothing. The
    /// int goes third: Call(fn, s, h, 2) runs fn(s, h, 2).
    /// </summary>
    internal static IntPtr Call(NativeEngineBridge.ReadHandleIndexFn fn, IntPtr self, IntPtr handle, int value) => fn(self, handle, value);
}

internal static class GetIntPtr3Slot
{
    /// <summary>
    /// Same ReadHandleIndexFn forwarding as GetStringSlot.Call; the int is not bounds-checked, so
    /// -1 reaches the delegate as -1.
    /// </summary>
    internal static IntPtr Call(NativeEngineBridge.ReadHandleIndexFn fn, IntPtr self, IntPtr handle, int value) => fn(self, handle, value);
}

internal static class GetIntSlot
{
    /// <summary>
    /// Returns the delegate's int unchanged; the int argument is forwarded with no range check, so
    /// negative or very large values pass through.
    /// </summary>
    internal static int Call(NativeEngineBridge.ReadIntWithIntFn fn, IntPtr self, IntPtr handle, int value) => fn(self, handle, value);
}

internal static class GetDouble6Slot
{
    /// <summary>
    /// Gets a double back from a call that also takes an int, placed after the handle; for example
    /// Call(fn, s, h, 3) runs fn(s, h, 3).
    /// </summary>
    internal static double Call(NativeEngineBridge.ReadDoubleWithIntFn fn, IntPtr self, IntPtr handle, int value) => fn(self, handle, value);
}

internal static class GetDoubleArraySlot
{
    /// <summary>
    /// Returns only the IntPtr the delegate yields; no managed array is built or copied here, so
    /// the data behind the pointer is read elsewhere.
    /// </summary>
    internal static IntPtr Call(NativeEngineBridge.ReadHandleIndexFn fn, IntPtr self, IntPtr handle, int value) => fn(self, handle, value);
}

internal static class GetIntPtr4Slot
{
    /// <summary>
    /// Self-only query like GetIntPtrSlot.Call; repeated calls invoke the delegate each time, since
    /// nothing is stored.
    /// </summary>
    internal static IntPtr Call(NativeEngineBridge.QueryHandleFn fn, IntPtr self) => fn(self);
}

internal static class GetString2Slot
{
    /// <summary>
    /// Returns a raw IntPtr from a self-and-handle read; no string is produced at this level.
    /// </summary>
    internal static IntPtr Call(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class SetStringSlot
{
    /// <summary>
    /// The value is an IntPtr, not a string. The caller supplies the pointer, and this proxy
    /// allocates and frees nothing around the call.
    /// </summary>
    internal static void Call(NativeEngineBridge.BindHandleFn fn, IntPtr self, IntPtr handle, IntPtr value) => fn(self, handle, value);
}

internal static class GetDoubleArray2Slot
{
    /// <summary>
    /// Returns the delegate's IntPtr without reading the memory it points to, so no length or
    /// element count is known here.
    /// </summary>
    internal static IntPtr Call(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class GetIntPtr5Slot
{
    /// <summary>
    /// Plain ReadHandleFn forwarding; a zero pointer from the delegate is returned as zero.
    /// </summary>
    internal static IntPtr Call(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class GetIntPtr6Slot
{
    /// <summary>
    /// Same signature and body as GetIntPtr5Slot.Call; the two classes stay independent.
    /// </summary>
    internal static IntPtr Call(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class GetInt2Slot
{
    /// <summary>
    /// Returns the int from a self-and-handle read, including any negative value, without
    /// interpretation.
    /// </summary>
    internal static int Call(NativeEngineBridge.ReadIntFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot001
{
    /// <summary>
    /// Forwards an int as the third argument with no checks; int.MinValue and int.MaxValue reach
    /// the delegate unchanged.
    /// </summary>
    internal static void Call(NativeEngineBridge.BindIntFn fn, IntPtr self, IntPtr handle, int value) => fn(self, handle, value);
}

internal static class Slot002
{
    /// <summary>
    /// Double read with the same shape as GetDoubleSlot.Call.
    /// </summary>
    internal static double Call(NativeEngineBridge.ReadDoubleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot003
{
    /// <summary>
    /// Double write; the value argument is forwarded in third position, after self and handle.
    /// </summary>
    internal static void Call(NativeEngineBridge.BindDoubleFn fn, IntPtr self, IntPtr handle, double value) => fn(self, handle, value);
}

internal static class Slot004
{
    /// <summary>
    /// Another double read; nothing is remembered between calls.
    /// </summary>
    internal static double Call(NativeEngineBridge.ReadDoubleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot005
{
    /// <summary>
    /// Another double write with no status returned.
    /// </summary>
    internal static void Call(NativeEngineBridge.BindDoubleFn fn, IntPtr self, IntPtr handle, double value) => fn(self, handle, value);
}

internal static class Slot006
{
    /// <summary>
    /// Double read, returned as produced by the delegate.
    /// </summary>
    internal static double Call(NativeEngineBridge.ReadDoubleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot007
{
    /// <summary>
    /// Double write forwarded without clamping.
    /// </summary>
    internal static void Call(NativeEngineBridge.BindDoubleFn fn, IntPtr self, IntPtr handle, double value) => fn(self, handle, value);
}

internal static class Slot008
{
    /// <summary>
    /// Returns the IntPtr from the delegate; ownership of what it points to is not taken here.
    /// </summary>
    internal static IntPtr Call(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot010
{
    /// <summary>
    /// Identical ReadHandleFn forwarding; IntPtr.Zero is passed back as is.
    /// </summary>
    internal static IntPtr Call(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot012
{
    /// <summary>
    /// Same pointer read again, with no caching of earlier results.
    /// </summary>
    internal static IntPtr Call(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot015
{
    /// <summary>
    /// Returns a float, not a double. The value is not widened here; it widens only if the caller
    /// assigns it to a double.
    /// </summary>
    internal static float Call(NativeEngineBridge.ReadFloatFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot016
{
    /// <summary>
    /// Takes a float. C# has no implicit double-to-float conversion, so a caller holding a double
    /// must cast it, for example (float)0.1, before calling.
    /// </summary>
    internal static void Call(NativeEngineBridge.BindFloatFn fn, IntPtr self, IntPtr handle, float value) => fn(self, handle, value);
}

internal static class Slot017
{
    /// <summary>
    /// All four doubles share one type, so the compiler would not catch a reordering; positions
    /// must be kept exactly. Call(fn, s, h, 1.0, 2.0, 3.0, 4.0) runs fn(s, h, 1.0, 2.0, 3.0, 4.0).
    /// </summary>
    internal static void Call(NativeEngineBridge.BindFourDoublesFn fn, IntPtr self, IntPtr handle, double value1, double value2, double value3, double value4) => fn(self, handle, value1, value2, value3, value4);
}

internal static class Slot018
{
    /// <summary>
    /// Int read, returned without interpretation.
    /// </summary>
    internal static int Call(NativeEngineBridge.ReadIntFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot019
{
    /// <summary>
    /// The int is forwarded third, and the IntPtr result is returned unchanged.
    /// </summary>
    internal static IntPtr Call(NativeEngineBridge.ReadHandleIndexFn fn, IntPtr self, IntPtr handle, int value) => fn(self, handle, value);
}

internal static class Slot022
{
    /// <summary>
    /// Passes no value and returns nothing; the only effect of this call is whatever the delegate
    /// does with self and handle.
    /// </summary>
    internal static void Call(NativeEngineBridge.ExecuteFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot023
{
    internal static IntPtr Call(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot025
{
    /// <summary>
    /// Int read; a negative result is not treated as an error here.
    /// </summary>
    internal static int Call(NativeEngineBridge.ReadIntFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot026
{
    /// <summary>
    /// Int write forwarded unchanged.
    /// </summary>
    internal static void Call(NativeEngineBridge.BindIntFn fn, IntPtr self, IntPtr handle, int value) => fn(self, handle, value);
}

internal static class Slot027
{
    /// <summary>
    /// Bool read passed back as the delegate returned it.
    /// </summary>
    internal static bool Call(NativeEngineBridge.ReadBoolFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot028
{
    /// <summary>
    /// Bool write forwarded as is.
    /// </summary>
    internal static void Call(NativeEngineBridge.BindBoolFn fn, IntPtr self, IntPtr handle, bool value) => fn(self, handle, value);
}

internal static class Slot029
{
    internal static IntPtr Call(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot030
{
    /// <summary>
    /// Both values are IntPtr, so swapping value1 and value2 would still compile; the order
    /// fn(self, handle, value1, value2) must match the delegate's meaning.
    /// </summary>
    internal static void Call(NativeEngineBridge.BindTwoHandlesFn fn, IntPtr self, IntPtr handle, IntPtr value1, IntPtr value2) => fn(self, handle, value1, value2);
}

internal static class Slot031
{
    internal static IntPtr Call(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot033
{
    /// <summary>
    /// Bool read with the same shape as GetBoolSlot.Call.
    /// </summary>
    internal static bool Call(NativeEngineBridge.ReadBoolFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot034
{
    /// <summary>
    /// Bool write with the same shape as SetBoolSlot.Call.
    /// </summary>
    internal static void Call(NativeEngineBridge.BindBoolFn fn, IntPtr self, IntPtr handle, bool value) => fn(self, handle, value);
}

internal static class Slot035
{
    /// <summary>
    /// Takes only self; QueryBoolFn gets no handle, so the result depends on self and the delegate
    /// alone.
    /// </summary>
    internal static bool Call(NativeEngineBridge.QueryBoolFn fn, IntPtr self) => fn(self);
}

internal static class Slot036
{
    /// <summary>
    /// Submits a bool with self but no handle, so the value goes second: Call(fn, s, true) runs
    /// fn(s, true).
    /// </summary>
    internal static void Call(NativeEngineBridge.SubmitBoolFn fn, IntPtr self, bool value) => fn(self, value);
}

internal static class Slot037
{
    internal static IntPtr Call(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot039
{
    /// <summary>
    /// Self-only pointer query; the result is not checked for zero.
    /// </summary>
    internal static IntPtr Call(NativeEngineBridge.QueryHandleFn fn, IntPtr self) => fn(self);
}

internal static class Slot040
{
    internal static IntPtr Call(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot042
{
    internal static IntPtr Call(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot043
{
    /// <summary>
    /// Pointer write; the value pointer is forwarded as is, and nothing is copied or freed.
    /// </summary>
    internal static void Call(NativeEngineBridge.BindHandleFn fn, IntPtr self, IntPtr handle, IntPtr value) => fn(self, handle, value);
}

internal static class Slot044
{
    internal static IntPtr Call(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot045
{
    internal static void Call(NativeEngineBridge.BindHandleFn fn, IntPtr self, IntPtr handle, IntPtr value) => fn(self, handle, value);
}

internal static class Slot046
{
    /// <summary>
    /// Self-only pointer query.
    /// </summary>
    internal static IntPtr Call(NativeEngineBridge.QueryHandleFn fn, IntPtr self) => fn(self);
}

internal static class Slot047
{
    internal static IntPtr Call(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot049
{
    internal static IntPtr Call(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot050
{
    internal static void Call(NativeEngineBridge.BindHandleFn fn, IntPtr self, IntPtr handle, IntPtr value) => fn(self, handle, value);
}

internal static class Slot051
{
    internal static int Call(NativeEngineBridge.ReadIntFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot052
{
    /// <summary>
    /// Int write; the value reaches the delegate in third position.
    /// </summary>
    internal static void Call(NativeEngineBridge.BindIntFn fn, IntPtr self, IntPtr handle, int value) => fn(self, handle, value);
}

internal static class Slot053
{
    internal static IntPtr Call(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot054
{
    internal static void Call(NativeEngineBridge.BindHandleFn fn, IntPtr self, IntPtr handle, IntPtr value) => fn(self, handle, value);
}

internal static class Slot055
{
    /// <summary>
    /// Double read indexed by an int; for example Call(fn, s, h, 0) runs fn(s, h, 0), and a
    /// negative index is not rejected here.
    /// </summary>
    internal static double Call(NativeEngineBridge.ReadDoubleWithIntFn fn, IntPtr self, IntPtr handle, int value) => fn(self, handle, value);
}

internal static class Slot056
{
    /// <summary>
    /// The int comes before the double, in the order BindIntDoubleFn takes them. An int passed as
    /// value2 converts implicitly, so Call(fn, s, h, 3, 7) sends 7.0 as the double.
    /// </summary>
    internal static void Call(NativeEngineBridge.BindIntDoubleFn fn, IntPtr self, IntPtr handle, int value1, double value2) => fn(self, handle, value1, value2);
}

internal static class Slot057
{
    /// <summary>
    /// Bool read keyed by an int, forwarded after the handle with no range check.
    /// </summary>
    internal static bool Call(NativeEngineBridge.ReadBoolWithIntFn fn, IntPtr self, IntPtr handle, int value) => fn(self, handle, value);
}

internal static class Slot058
{
    /// <summary>
    /// Int then bool, in that order; nothing here links the flag to the index.
    /// </summary>
    internal static void Call(NativeEngineBridge.BindIntBoolFn fn, IntPtr self, IntPtr handle, int value1, bool value2) => fn(self, handle, value1, value2);
}

internal static class Slot059
{
    internal static IntPtr Call(NativeEngineBridge.ReadHandleIndexFn fn, IntPtr self, IntPtr handle, int value) => fn(self, handle, value);
}

internal static class Slot060
{
    /// <summary>
    /// Forwards an int then a pointer, with no check that the pointer is non-zero.
    /// </summary>
    internal static void Call(NativeEngineBridge.BindIntHandleFn fn, IntPtr self, IntPtr handle, int value1, IntPtr value2) => fn(self, handle, value1, value2);
}

internal static class Slot061
{
    internal static IntPtr Call(NativeEngineBridge.ReadHandleIndexFn fn, IntPtr self, IntPtr handle, int value) => fn(self, handle, value);
}

internal static class Slot062
{
    /// <summary>
    /// Same int-then-pointer forwarding as Slot060.Call.
    /// </summary>
    internal static void Call(NativeEngineBridge.BindIntHandleFn fn, IntPtr self, IntPtr handle, int value1, IntPtr value2) => fn(self, handle, value1, value2);
}

internal static class Slot063
{
    internal static IntPtr Call(NativeEngineBridge.ReadHandleIndexFn fn, IntPtr self, IntPtr handle, int value) => fn(self, handle, value);
}

internal static class Slot065
{
    internal static double Call(NativeEngineBridge.ReadDoubleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot066
{
    internal static void Call(NativeEngineBridge.BindDoubleFn fn, IntPtr self, IntPtr handle, double value) => fn(self, handle, value);
}

internal static class Slot067
{
    internal static bool Call(NativeEngineBridge.ReadBoolFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot068
{
    internal static void Call(NativeEngineBridge.BindBoolFn fn, IntPtr self, IntPtr handle, bool value) => fn(self, handle, value);
}

internal static class Slot069
{
    internal static IntPtr Call(NativeEngineBridge.QueryHandleFn fn, IntPtr self) => fn(self);
}

internal static class Slot070
{
    /// <summary>
    /// Pointer write; ownership of what value points to is not changed by this proxy.
    /// </summary>
    internal static void Call(NativeEngineBridge.BindHandleFn fn, IntPtr self, IntPtr handle, IntPtr value) => fn(self, handle, value);
}

internal static class Slot071
{
    internal static IntPtr Call(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot072
{
    internal static int Call(NativeEngineBridge.ReadIntFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot073
{
    internal static void Call(NativeEngineBridge.BindIntFn fn, IntPtr self, IntPtr handle, int value) => fn(self, handle, value);
}

internal static class Slot074
{
    internal static bool Call(NativeEngineBridge.ReadBoolFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot075
{
    internal static void Call(NativeEngineBridge.BindBoolFn fn, IntPtr self, IntPtr handle, bool value) => fn(self, handle, value);
}

internal static class Slot076
{
    internal static IntPtr Call(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot077
{
    internal static bool Call(NativeEngineBridge.ReadBoolFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot078
{
    internal static bool Call(NativeEngineBridge.ReadBoolFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot079
{
    /// <summary>
    /// Another void call with self and handle only; it returns nothing to the caller.
    /// </summary>
    internal static void Call(NativeEngineBridge.ExecuteFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot080
{
    internal static IntPtr Call(NativeEngineBridge.QueryHandleFn fn, IntPtr self) => fn(self);
}

internal static class Slot081
{
    internal static IntPtr Call(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot082
{
    internal static void Call(NativeEngineBridge.BindHandleFn fn, IntPtr self, IntPtr handle, IntPtr value) => fn(self, handle, value);
}

internal static class Slot083
{
    internal static IntPtr Call(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot085
{
    internal static double Call(NativeEngineBridge.ReadDoubleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot086
{
    internal static void Call(NativeEngineBridge.BindDoubleFn fn, IntPtr self, IntPtr handle, double value) => fn(self, handle, value);
}

internal static class Slot087
{
    internal static int Call(NativeEngineBridge.ReadIntFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot088
{
    internal static void Call(NativeEngineBridge.BindIntFn fn, IntPtr self, IntPtr handle, int value) => fn(self, handle, value);
}

internal static class Slot089
{
    internal static bool Call(NativeEngineBridge.ReadBoolFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot090
{
    internal static void Call(NativeEngineBridge.BindBoolFn fn, IntPtr self, IntPtr handle, bool value) => fn(self, handle, value);
}

internal static class Slot091
{
    internal static bool Call(NativeEngineBridge.ReadBoolFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot092
{
    internal static void Call(NativeEngineBridge.BindBoolFn fn, IntPtr self, IntPtr handle, bool value) => fn(self, handle, value);
}

internal static class Slot093
{
    internal static IntPtr Call(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot095
{
    internal static bool Call(NativeEngineBridge.ReadBoolFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot096
{
    internal static void Call(NativeEngineBridge.BindBoolFn fn, IntPtr self, IntPtr handle, bool value) => fn(self, handle, value);
}

internal static class Slot097
{
    internal static bool Call(NativeEngineBridge.ReadBoolFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot098
{
    internal static void Call(NativeEngineBridge.BindBoolFn fn, IntPtr self, IntPtr handle, bool value) => fn(self, handle, value);
}

internal static class Slot099
{
    internal static bool Call(NativeEngineBridge.ReadBoolFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot100
{
    internal static void Call(NativeEngineBridge.BindBoolFn fn, IntPtr self, IntPtr handle, bool value) => fn(self, handle, value);
}

internal static class Slot101
{
    internal static IntPtr Call(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot102
{
    internal static void Call(NativeEngineBridge.BindHandleFn fn, IntPtr self, IntPtr handle, IntPtr value) => fn(self, handle, value);
}

internal static class Slot103
{
    internal static bool Call(NativeEngineBridge.ReadBoolFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot104
{
    internal static void Call(NativeEngineBridge.BindBoolFn fn, IntPtr self, IntPtr handle, bool value) => fn(self, handle, value);
}

internal static class Slot105
{
    internal static bool Call(NativeEngineBridge.ReadBoolFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot106
{
    internal static void Call(NativeEngineBridge.BindBoolFn fn, IntPtr self, IntPtr handle, bool value) => fn(self, handle, value);
}

internal static class Slot107
{
    internal static IntPtr Call(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot108
{
    internal static void Call(NativeEngineBridge.BindHandleFn fn, IntPtr self, IntPtr handle, IntPtr value) => fn(self, handle, value);
}

internal static class Slot109
{
    internal static IntPtr Call(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Slot110
{
    internal static void Call(NativeEngineBridge.BindHandleFn fn, IntPtr self, IntPtr handle, IntPtr value) => fn(self, handle, value);
}

internal static class Slot111
{
    /// <summary>
    /// Two bools follow the pointer. Swapping value2 and value3 would compile and silently exchange
    /// the flags, so Call(fn, s, h, p, true, false) must reach the delegate as (p, true, false).
    /// </summary>
    internal static void Call(NativeEngineBridge.BindHandleTwoBoolsFn fn, IntPtr self, IntPtr handle, IntPtr value1, bool value2, bool value3) => fn(self, handle, value1, value2, value3);
}
