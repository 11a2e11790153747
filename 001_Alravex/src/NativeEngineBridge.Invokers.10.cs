/*
 * Binds the bridge to engine function pointers held as delegates, with one static class per entry
 * and a single Invoke method in each. Every Invoke passes its arguments to the delegate in the
 * order it receives them, self first and, where present, the object handle second. It returns the
 * delegate's result, or nothing for a void entry. No Invoke checks, converts or caches anything,
 * so null handles, zeros and out-of-range indexes reach the engine unchanged, an exception from
 * the delegate propagates to the caller, and a null delegate throws NullReferenceException at the
 * call.
 */
using System;

// Call proxies of NativeEngineBridge.10.cs: each invokes the engine entry it is handed with the
// platform handle and the converted arguments, and returns the entry's result.

internal static class SetHandleWithDoubleArgsCall
{
    /// <summary>
    /// Delegate parameters are positional, so the order here is the contract: the two longs, then
    /// the double, then the trailing IntPtr. A call with (self, h, 5, 7, 0.5, p) reaches the entry
    /// as exactly that sequence, and because the two longs share a type, swapping them compiles
    /// without complaint.
    /// </summary>
    internal static void Invoke(NativeEngineBridge.BindTwoLongsDoubleHandleFn fn, IntPtr self, IntPtr handle, long value1, long value2, double value3, IntPtr value4) => fn(self, handle, value1, value2, value3, value4);
}

internal static class GetLongValue3Call
{
    /// <summary>
    /// The entry's 64-bit result is returned without narrowing, so any range check against int or
    /// other limits is the caller's job.
    /// </summary>
    internal static long Invoke(NativeEngineBridge.ReadLongFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class SetLongValue3Call
{
    /// <summary>
    /// Writes one long to the object behind handle through BindLongFn and returns nothing, so a
    /// failure can surface only as an exception thrown by the delegate.
    /// </summary>
    internal static void Invoke(NativeEngineBridge.BindLongFn fn, IntPtr self, IntPtr handle, long value) => fn(self, handle, value);
}

internal static class GetIntValue19Call
{
    /// <summary>
    /// Shares the ReadIntFn shape with several other int reads in this file, such as
    /// GetIntFromObjectCall, GetIntByHandleCall and GetIntFourCall, so which value comes back
    /// depends only on the entry the caller supplies.
    /// </summary>
    internal static int Invoke(NativeEngineBridge.ReadIntFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class GetHandleValueCall
{
    /// <summary>
    /// QueryHandleFn receives only self and no object handle, and the IntPtr it returns,
    /// IntPtr.Zero included, is passed back without a check.
    /// </summary>
    internal static IntPtr Invoke(NativeEngineBridge.QueryHandleFn fn, IntPtr self) => fn(self);
}

internal static class ReleaseObjectHandleCall
{
    /// <summary>
    /// IntPtr is a value type passed by copy, so whatever the entry does with the handle, the
    /// caller's own variable keeps its old value and is not reset to zero here.
    /// </summary>
    internal static void Invoke(NativeEngineBridge.ExecuteFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class GetGlobalHandle2Call
{
    /// <summary>
    /// Same shape and body as GetHandleValueCall and GetNativeHandleCall; only the delegate
    /// instance handed in tells these three apart.
    /// </summary>
    internal static IntPtr Invoke(NativeEngineBridge.QueryHandleFn fn, IntPtr self) => fn(self);
}

internal static class GetIntFromObjectCall
{
    internal static int Invoke(NativeEngineBridge.ReadIntFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class SetIntOnObjectCall
{
    /// <summary>
    /// The int goes to the entry by value, so negative numbers and zero arrive unchanged.
    /// </summary>
    internal static void Invoke(NativeEngineBridge.BindIntFn fn, IntPtr self, IntPtr handle, int value) => fn(self, handle, value);
}

internal static class GetNativeHandleCall
{
    internal static IntPtr Invoke(NativeEngineBridge.QueryHandleFn fn, IntPtr self) => fn(self);
}

internal static class GetIntByHandleCall
{
    internal static int Invoke(NativeEngineBridge.ReadIntFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class SetIntByHandleCall
{
    internal static void Invoke(NativeEngineBridge.BindIntFn fn, IntPtr self, IntPtr handle, int value) => fn(self, handle, value);
}

internal static class GetHandleFromObjectCall
{
    /// <summary>
    /// ReadHandleFn, one handle in and one IntPtr out, is the most common shape in this file, and
    /// Invoke never dereferences or frees the pointer it returns.
    /// </summary>
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class GetHandleAltCall
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class GetPropertyDictionaryCall
{
    /// <summary>
    /// The IntPtr comes back untouched, and this method reads no keys or values from what it points
    /// at.
    /// </summary>
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class GetHandleOneCall
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class GetHandleTwoCall
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class GetNullableLongCall
{
    /// <summary>
    /// The return type is IntPtr, not long. No null test and no read of a long value happen here,
    /// so the caller deals with IntPtr.Zero and with any dereference.
    /// </summary>
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class GetHandleThreeCall
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class GetHandleFourCall
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class GetIntFourCall
{
    internal static int Invoke(NativeEngineBridge.ReadIntFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class GetStringOneCall
{
    /// <summary>
    /// Returns an IntPtr rather than a string, and no marshaling to a managed string takes place,
    /// so a zero pointer is handed back as zero.
    /// </summary>
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class GetStringTwoCall
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class GetStringThreeCall
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class GetIntFiveCall
{
    internal static int Invoke(NativeEngineBridge.ReadIntFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class GetHandleByIndexCall
{
    /// <summary>
    /// The int index travels as the third argument without a bounds check, so an index of -1
    /// reaches the entry as -1.
    /// </summary>
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleIndexFn fn, IntPtr self, IntPtr handle, int value) => fn(self, handle, value);
}

internal static class GetIntSixCall
{
    internal static int Invoke(NativeEngineBridge.ReadIntFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class GetStringFourCall
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class GetBoolOneCall
{
    /// <summary>
    /// The bool comes straight from the delegate, and how the native return maps to true or false
    /// is fixed by the ReadBoolFn declaration, not by this method.
    /// </summary>
    internal static bool Invoke(NativeEngineBridge.ReadBoolFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class GetDoubleOneCall
{
    /// <summary>
    /// The double is returned as received, with NaN and infinities passed through and no rounding
    /// applied.
    /// </summary>
    internal static double Invoke(NativeEngineBridge.ReadDoubleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class GetDoubleTwoCall
{
    internal static double Invoke(NativeEngineBridge.ReadDoubleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class GetObjectArray3Call
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class GetStringFiveCall
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class GetByteArrayCall
{
    /// <summary>
    /// Only the address of the data comes back as an IntPtr, and no length is read and no bytes are
    /// copied here.
    /// </summary>
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class GetHandleFiveCall
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class GetIntSevenCall
{
    internal static int Invoke(NativeEngineBridge.ReadIntFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class GetHandleSixCall
{
    /// <summary>
    /// Same ReadHandleIndexFn shape as GetHandleByIndexCall, with the int index placed after
    /// handle.
    /// </summary>
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleIndexFn fn, IntPtr self, IntPtr handle, int value) => fn(self, handle, value);
}

internal static class GetHandleFromDoublesCall
{
    /// <summary>
    /// After handle come two ints and then an IntPtr, in that order, and no double parameter
    /// crosses this call.
    /// </summary>
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleWithTwoIntsHandleFn fn, IntPtr self, IntPtr handle, int value1, int value2, IntPtr value3) => fn(self, handle, value1, value2, value3);
}

internal static class CreateHandleFromRectCall
{
    /// <summary>
    /// There is no object handle: after self come four doubles and then two IntPtrs. A call such as
    /// (self, 0, 0, 10, 5, a, b) forwards exactly those six values, and as all four doubles share a
    /// type, an ordering mistake at the call site goes unnoticed.
    /// </summary>
    internal static IntPtr Invoke(NativeEngineBridge.QueryHandleWithFourDoublesTwoHandlesFn fn, IntPtr self, double value1, double value2, double value3, double value4, IntPtr value5, IntPtr value6) => fn(self, value1, value2, value3, value4, value5, value6);
}

internal static class GetHandleSevenCall
{
    internal static IntPtr Invoke(NativeEngineBridge.QueryHandleFn fn, IntPtr self) => fn(self);
}

internal static class HasNamedPropertyCall
{
    /// <summary>
    /// The extra IntPtr is the third argument, after handle, and the bool result is returned with
    /// no further processing.
    /// </summary>
    internal static bool Invoke(NativeEngineBridge.ReadBoolWithHandleFn fn, IntPtr self, IntPtr handle, IntPtr value) => fn(self, handle, value);
}

internal static class GetStringSixCall
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class SetNamedStringCall
{
    /// <summary>
    /// Sends one IntPtr to the object behind handle. This method neither copies nor pins the memory
    /// it points at, so the caller must keep that memory alive across the call.
    /// </summary>
    internal static void Invoke(NativeEngineBridge.BindHandleFn fn, IntPtr self, IntPtr handle, IntPtr value) => fn(self, handle, value);
}

internal static class CreateFromArrayCall
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class SetStringPairCall
{
    /// <summary>
    /// value1 and value2 are forwarded in order, and because both are IntPtr, a swap at the call
    /// site compiles and is not caught here.
    /// </summary>
    internal static void Invoke(NativeEngineBridge.BindTwoHandlesFn fn, IntPtr self, IntPtr handle, IntPtr value1, IntPtr value2) => fn(self, handle, value1, value2);
}

internal static class SetByteArrayCall
{
    internal static void Invoke(NativeEngineBridge.BindHandleFn fn, IntPtr self, IntPtr handle, IntPtr value) => fn(self, handle, value);
}

internal static class SetStringPairAltCall
{
    internal static void Invoke(NativeEngineBridge.BindTwoHandlesFn fn, IntPtr self, IntPtr handle, IntPtr value1, IntPtr value2) => fn(self, handle, value1, value2);
}

internal static class SetStringArrayCall
{
    /// <summary>
    /// Uses the same BindTwoHandlesFn shape as SetStringPairCall and SetStringPairAltCall, so the
    /// three differ only in the delegate supplied.
    /// </summary>
    internal static void Invoke(NativeEngineBridge.BindTwoHandlesFn fn, IntPtr self, IntPtr handle, IntPtr value1, IntPtr value2) => fn(self, handle, value1, value2);
}

internal static class GetHandleEightCall
{
    internal static IntPtr Invoke(NativeEngineBridge.QueryHandleFn fn, IntPtr self) => fn(self);
}

internal static class GetObjectArrayAltCall
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class GetHandleNineCall
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class GetHandleByNameCall
{
    /// <summary>
    /// The second IntPtr is passed after handle, and any lookup based on it is done entirely by the
    /// entry.
    /// </summary>
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleWithHandleFn fn, IntPtr self, IntPtr handle, IntPtr value) => fn(self, handle, value);
}

internal static class GetStringSevenCall
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class SetIntFourCall
{
    internal static void Invoke(NativeEngineBridge.BindIntFn fn, IntPtr self, IntPtr handle, int value) => fn(self, handle, value);
}

internal static class ClearObjectSixCall
{
    /// <summary>
    /// Identical in body to ClearObjectSevenCall below, so the caller's choice of delegate alone
    /// decides which entry runs.
    /// </summary>
    internal static void Invoke(NativeEngineBridge.ExecuteFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class ClearObjectSevenCall
{
    internal static void Invoke(NativeEngineBridge.ExecuteFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}
