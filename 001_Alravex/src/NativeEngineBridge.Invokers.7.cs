/*
 * Keeps one stateless static class per engine entry, each with a single Invoke whose first
 * parameter is the delegate to call and whose other parameters go to that delegate in the same
 * order, with self always first. No class holds fields, caches or locks, so the outcome of a call
 * depends only on which delegate the caller passes. Many classes share a delegate type and an
 * identical body, such as the ReadHandleFn classes. Nothing here enforces an order of calls,
 * checks a result, or catches an exception raised by the delegate.
 */
using System;

// Call proxies of NativeEngineBridge.7.cs: each invokes the engine entry it is handed with the
// platform handle and the converted arguments, and returns the entry's result.

internal static class NativeSetIntValue
{
    /// <summary>
    /// A null fn throws NullReferenceException before anything reaches the engine, and the same
    /// holds for every Invoke below. The int is not range-checked, so a negative value such as -1
    /// reaches the entry unchanged.
    /// </summary>
    internal static void Invoke(NativeEngineBridge.BindIntFn fn, IntPtr self, IntPtr handle, int value) => fn(self, handle, value);
}

internal static class NativeGetObjectValue
{
    /// <summary>
    /// ReadHandleWithIntHandleFn puts an int and then a pointer after self and handle. The pointer
    /// result comes back with no test for IntPtr.Zero, so callers must check it before use.
    /// </summary>
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleWithIntHandleFn fn, IntPtr self, IntPtr handle, int value1, IntPtr value2) => fn(self, handle, value1, value2);
}

internal static class NativeSetNamedValue
{
    /// <summary>
    /// value2 and value3 are both IntPtr, so the compiler cannot catch them being swapped at a call
    /// site. The entry sees them strictly as the fourth and fifth arguments.
    /// </summary>
    internal static void Invoke(NativeEngineBridge.BindIntTwoHandlesFn fn, IntPtr self, IntPtr handle, int value1, IntPtr value2, IntPtr value3) => fn(self, handle, value1, value2, value3);
}

internal static class NativeSetHandleValue
{
    internal static void Invoke(NativeEngineBridge.BindHandleFn fn, IntPtr self, IntPtr handle, IntPtr value) => fn(self, handle, value);
}

/// <summary>
/// NativeSetParentHandle, NativeClearState, NativeResetState, NativeSetTitle and others here have
/// the same ExecuteFn signature and body. The method frees nothing and returns nothing itself, so
/// any effect comes from the entry bound to fn.
/// </summary>
internal static class NativeReleaseHandle
{
    internal static void Invoke(NativeEngineBridge.ExecuteFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class NativeGetStringByKey
{
    /// <summary>
    /// NativeGetNamedHandle, NativeOpenWithBytes, NativeSetStringArray and NativeGetNamedObject
    /// share this ReadHandleWithHandleFn body exactly. Two pointers go in and one comes back
    /// unchecked.
    /// </summary>
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleWithHandleFn fn, IntPtr self, IntPtr handle, IntPtr value) => fn(self, handle, value);
}

internal static class NativeSetStringListItem
{
    /// <summary>
    /// The arguments after handle are pointer, int, pointer. Because value1 and value3 are both
    /// IntPtr, passing them in each other's slots still compiles, and only the entry can notice.
    /// </summary>
    internal static void Invoke(NativeEngineBridge.BindHandleIntHandleFn fn, IntPtr self, IntPtr handle, IntPtr value1, int value2, IntPtr value3) => fn(self, handle, value1, value2, value3);
}

internal static class NativeGetHandleCount
{
    /// <summary>
    /// The result is a pointer-sized IntPtr rather than an int. In a 64-bit process, ToInt32 throws
    /// OverflowException when the value is outside the Int32 range, while ToInt64 keeps every bit.
    /// </summary>
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

/// <summary>
/// NativeGetHandleCount, NativeGetLabel and NativeGetCoordinates have identical code. Which result
/// comes back depends only on the ReadHandleFn the caller supplies.
/// </summary>
internal static class NativeGetHandleIndex
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class NativeGetLabel
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class NativeGetCoordinates
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class NativeGetFlags
{
    /// <summary>
    /// The int comes back exactly as the entry returned it, with no masking or sign handling, so
    /// bit tests and range checks belong to the caller.
    /// </summary>
    internal static int Invoke(NativeEngineBridge.ReadIntFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class NativeGetBoolByValue
{
    /// <summary>
    /// The declaration of ReadBoolWithBoolFn decides how each bool crosses into and out of the
    /// entry. This method only passes value through and returns the result.
    /// </summary>
    internal static bool Invoke(NativeEngineBridge.ReadBoolWithBoolFn fn, IntPtr self, IntPtr handle, bool value) => fn(self, handle, value);
}

internal static class NativeGetDefaultHandle
{
    /// <summary>
    /// QueryHandleFn takes only self, so no per-object handle is involved. The pointer comes back
    /// without a check, even when it is IntPtr.Zero.
    /// </summary>
    internal static IntPtr Invoke(NativeEngineBridge.QueryHandleFn fn, IntPtr self) => fn(self);
}

internal static class NativeSetParentHandle
{
    internal static void Invoke(NativeEngineBridge.ExecuteFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class NativeGetChildNames
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class NativeGetNamedHandle
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleWithHandleFn fn, IntPtr self, IntPtr handle, IntPtr value) => fn(self, handle, value);
}

internal static class NativeHasNamedEntry
{
    /// <summary>
    /// Both the object and the lookup value travel as raw pointers. This method neither converts
    /// nor frees what value points to.
    /// </summary>
    internal static bool Invoke(NativeEngineBridge.ReadBoolWithHandleFn fn, IntPtr self, IntPtr handle, IntPtr value) => fn(self, handle, value);
}

internal static class NativeGetIntByName
{
    internal static int Invoke(NativeEngineBridge.ReadIntFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class NativeGetHandleByName
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class NativeIsEnabled
{
    internal static bool Invoke(NativeEngineBridge.ReadBoolFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class NativeClearState
{
    internal static void Invoke(NativeEngineBridge.ExecuteFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class NativeResetState
{
    internal static void Invoke(NativeEngineBridge.ExecuteFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class NativeBindHandleArray
{
    /// <summary>
    /// Two pointers and a bool follow handle. The compiler cannot tell value1 from value2, so only
    /// their order at the call site decides which entry parameter each one fills.
    /// </summary>
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleWithTwoHandlesBoolFn fn, IntPtr self, IntPtr handle, IntPtr value1, IntPtr value2, bool value3) => fn(self, handle, value1, value2, value3);
}

internal static class NativeIsIndexSet
{
    internal static bool Invoke(NativeEngineBridge.ReadBoolWithIntFn fn, IntPtr self, IntPtr handle, int value) => fn(self, handle, value);
}

internal static class NativeOpenByPath
{
    /// <summary>
    /// OpenNamedHandleInvoker in the next file has the same delegate shape: a pointer and then a
    /// bool after handle, with the pointer result returned as is.
    /// </summary>
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleWithHandleBoolFn fn, IntPtr self, IntPtr handle, IntPtr value1, bool value2) => fn(self, handle, value1, value2);
}

internal static class NativeOpenWithFlags
{
    /// <summary>
    /// Three bool flags come in a row. A call such as Invoke(fn, s, h, true, false, false) sets
    /// only the first position, and reordering the literals changes the meaning with no compiler
    /// error.
    /// </summary>
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleWithThreeBoolsFn fn, IntPtr self, IntPtr handle, bool value1, bool value2, bool value3) => fn(self, handle, value1, value2, value3);
}

internal static class NativeOpenWithBytes
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleWithHandleFn fn, IntPtr self, IntPtr handle, IntPtr value) => fn(self, handle, value);
}

internal static class NativeOpenWithMode
{
    /// <summary>
    /// Ten classes in this file share ReadHandleWithBoolFn and this identical body, among them
    /// NativeOpenWithOption, NativeOpenWithAccess, NativeOpenWithSharing and NativeGetHandleAt.
    /// </summary>
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleWithBoolFn fn, IntPtr self, IntPtr handle, bool value) => fn(self, handle, value);
}

internal static class NativeOpenByName
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class NativeOpenWithOption
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleWithBoolFn fn, IntPtr self, IntPtr handle, bool value) => fn(self, handle, value);
}

internal static class NativeOpenWithFourStrings
{
    /// <summary>
    /// Three IntPtr values come first and value4 is a bool. Only their positions tell the three
    /// pointers apart, so a call site must match the entry's parameter order exactly.
    /// </summary>
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleWithThreeHandlesBoolFn fn, IntPtr self, IntPtr handle, IntPtr value1, IntPtr value2, IntPtr value3, bool value4) => fn(self, handle, value1, value2, value3, value4);
}

internal static class NativeOpenWithAccess
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleWithBoolFn fn, IntPtr self, IntPtr handle, bool value) => fn(self, handle, value);
}

internal static class NativeOpenWithSharing
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleWithBoolFn fn, IntPtr self, IntPtr handle, bool value) => fn(self, handle, value);
}

internal static class NativeOpenWithTwoStrings
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleWithHandleTwoBoolsFn fn, IntPtr self, IntPtr handle, IntPtr value1, bool value2, bool value3) => fn(self, handle, value1, value2, value3);
}

internal static class NativeHasPendingOperation
{
    /// <summary>
    /// QueryBoolFn takes only self. NativeIsReady, NativeIsClosed and NativeIsEmptyState have the
    /// same shape and body, so each returns whatever bool its supplied entry produces.
    /// </summary>
    internal static bool Invoke(NativeEngineBridge.QueryBoolFn fn, IntPtr self) => fn(self);
}

internal static class NativeGetPendingText
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleWithBoolFn fn, IntPtr self, IntPtr handle, bool value) => fn(self, handle, value);
}

internal static class NativeGetNameList
{
    /// <summary>
    /// Unlike most pointer-returning methods here, QueryHandleWithBoolFn takes no object handle,
    /// and the bool follows self directly.
    /// </summary>
    internal static IntPtr Invoke(NativeEngineBridge.QueryHandleWithBoolFn fn, IntPtr self, bool value) => fn(self, value);
}

internal static class NativeOpenWithLength
{
    /// <summary>
    /// The value travels as a 64-bit long. An int argument widens implicitly at the call site, so
    /// nothing is lost on the way in, and 5000000000L passes intact where an int could not hold it.
    /// </summary>
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleWithLongFn fn, IntPtr self, IntPtr handle, long value) => fn(self, handle, value);
}

internal static class NativeOpenWithEnvelope
{
    /// <summary>
    /// Eight arguments follow self: handle, an int, a pointer, four doubles and a long. For
    /// example, Invoke(fn, s, h, 2, p, 0.0, 1.0, 10.0, 11.0, 5L) reaches the entry as fn(s, h, 2,
    /// p, 0.0, 1.0, 10.0, 11.0, 5L). Swapping any two of the doubles compiles and goes unnoticed
    /// here.
    /// </summary>
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleWithIntHandleFourDoublesLongFn fn, IntPtr self, IntPtr handle, int value1, IntPtr value2, double value3, double value4, double value5, double value6, long value7) => fn(self, handle, value1, value2, value3, value4, value5, value6, value7);
}

internal static class NativeGetRawBytes
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class NativeGetHandleFromPointer
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class NativeHasNamedFlag
{
    internal static bool Invoke(NativeEngineBridge.ReadBoolWithHandleFn fn, IntPtr self, IntPtr handle, IntPtr value) => fn(self, handle, value);
}

internal static class NativeSetStringArray
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleWithHandleFn fn, IntPtr self, IntPtr handle, IntPtr value) => fn(self, handle, value);
}

internal static class NativeSetCachingMode
{
    /// <summary>
    /// SubmitBoolFn takes self and one bool and returns nothing. NativeSetReadyState,
    /// NativeSetClosedState and NativeSetFlagOff have the identical body, so the entry passed in
    /// alone decides what changes.
    /// </summary>
    internal static void Invoke(NativeEngineBridge.SubmitBoolFn fn, IntPtr self, bool value) => fn(self, value);
}

internal static class NativeGetDefaultCount
{
    /// <summary>
    /// As with NativeGetHandleCount, the result is pointer-sized, so its width follows the process:
    /// 32 bits in a 32-bit process and 64 bits in a 64-bit one.
    /// </summary>
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class NativeGetNamedObject
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleWithHandleFn fn, IntPtr self, IntPtr handle, IntPtr value) => fn(self, handle, value);
}

internal static class NativeIsReady
{
    internal static bool Invoke(NativeEngineBridge.QueryBoolFn fn, IntPtr self) => fn(self);
}

internal static class NativeSetReadyState
{
    internal static void Invoke(NativeEngineBridge.SubmitBoolFn fn, IntPtr self, bool value) => fn(self, value);
}

internal static class NativeGetDescription
{
    internal static IntPtr Invoke(NativeEngineBridge.QueryHandleFn fn, IntPtr self) => fn(self);
}

internal static class NativeSetDescription
{
    internal static void Invoke(NativeEngineBridge.ExecuteFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class NativeIsClosed
{
    internal static bool Invoke(NativeEngineBridge.QueryBoolFn fn, IntPtr self) => fn(self);
}

internal static class NativeSetClosedState
{
    internal static void Invoke(NativeEngineBridge.SubmitBoolFn fn, IntPtr self, bool value) => fn(self, value);
}

internal static class NativeGetVersionText
{
    internal static IntPtr Invoke(NativeEngineBridge.QueryHandleFn fn, IntPtr self) => fn(self);
}

internal static class NativeSetTitle
{
    internal static void Invoke(NativeEngineBridge.ExecuteFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class NativeSetNamedFlag
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleWithBoolFn fn, IntPtr self, IntPtr handle, bool value) => fn(self, handle, value);
}

internal static class NativeSetHandleCount
{
    internal static void Invoke(NativeEngineBridge.ExecuteFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class NativeGetCurrentHandle
{
    internal static IntPtr Invoke(NativeEngineBridge.QueryHandleFn fn, IntPtr self) => fn(self);
}

internal static class NativeIsValidHandle
{
    internal static bool Invoke(NativeEngineBridge.ReadBoolFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class NativeGetRootHandle
{
    internal static IntPtr Invoke(NativeEngineBridge.QueryHandleFn fn, IntPtr self) => fn(self);
}

internal static class NativeGetDisplayName
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class NativeSetNamedText
{
    internal static void Invoke(NativeEngineBridge.BindHandleFn fn, IntPtr self, IntPtr handle, IntPtr value) => fn(self, handle, value);
}

internal static class NativeIsEmpty
{
    internal static bool Invoke(NativeEngineBridge.ReadBoolFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class NativeSetEnabledFlag
{
    internal static void Invoke(NativeEngineBridge.BindBoolFn fn, IntPtr self, IntPtr handle, bool value) => fn(self, handle, value);
}

internal static class NativeGetSizeInt
{
    /// <summary>
    /// NativeGetFlags, NativeGetIntByName and NativeGetIntCount share this ReadIntFn body. The int
    /// is returned directly, unlike the IntPtr results of the ReadHandleFn methods.
    /// </summary>
    internal static int Invoke(NativeEngineBridge.ReadIntFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class NativeGetIntByIndex
{
    /// <summary>
    /// NativeGetIntByOffset below has the identical ReadIntWithIntFn body. The int argument goes
    /// through unchecked, so a negative value is for the entry to handle.
    /// </summary>
    internal static int Invoke(NativeEngineBridge.ReadIntWithIntFn fn, IntPtr self, IntPtr handle, int value) => fn(self, handle, value);
}

internal static class NativeGetIntByOffset
{
    internal static int Invoke(NativeEngineBridge.ReadIntWithIntFn fn, IntPtr self, IntPtr handle, int value) => fn(self, handle, value);
}

internal static class NativeSetIntPair
{
    /// <summary>
    /// value1 and value2 are both int and are forwarded in that order. A call site that swaps them
    /// still compiles and passes the pair reversed.
    /// </summary>
    internal static void Invoke(NativeEngineBridge.BindTwoIntsFn fn, IntPtr self, IntPtr handle, int value1, int value2) => fn(self, handle, value1, value2);
}

internal static class NativeGetIntCount
{
    internal static int Invoke(NativeEngineBridge.ReadIntFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class NativeGetPointBuffer
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class NativeSetPointArray
{
    internal static void Invoke(NativeEngineBridge.BindHandleFn fn, IntPtr self, IntPtr handle, IntPtr value) => fn(self, handle, value);
}

internal static class NativeGetEnvelopeValues
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class NativeSetDoublePair
{
    /// <summary>
    /// Doubles pass at full precision, and this method does not check for NaN or infinity.
    /// </summary>
    internal static void Invoke(NativeEngineBridge.BindTwoDoublesFn fn, IntPtr self, IntPtr handle, double value1, double value2) => fn(self, handle, value1, value2);
}

internal static class NativeTestDoubles
{
    /// <summary>
    /// NativeTestDoublesAlt and NativeTestBoundsFlag share ReadBoolWithTwoDoublesIntFn and this
    /// exact body, so the three differ only by the entry the caller binds.
    /// </summary>
    internal static bool Invoke(NativeEngineBridge.ReadBoolWithTwoDoublesIntFn fn, IntPtr self, IntPtr handle, double value1, double value2, int value3) => fn(self, handle, value1, value2, value3);
}

internal static class NativeTestDoublesAlt
{
    internal static bool Invoke(NativeEngineBridge.ReadBoolWithTwoDoublesIntFn fn, IntPtr self, IntPtr handle, double value1, double value2, int value3) => fn(self, handle, value1, value2, value3);
}

internal static class NativeTestBoundsFlag
{
    internal static bool Invoke(NativeEngineBridge.ReadBoolWithTwoDoublesIntFn fn, IntPtr self, IntPtr handle, double value1, double value2, int value3) => fn(self, handle, value1, value2, value3);
}

internal static class NativeTestBoundsRange
{
    /// <summary>
    /// Compared with NativeTestBoundsFlag, this adds a second int. After handle come two doubles
    /// and then two ints, forwarded in that order.
    /// </summary>
    internal static bool Invoke(NativeEngineBridge.ReadBoolWithTwoDoublesTwoIntsFn fn, IntPtr self, IntPtr handle, double value1, double value2, int value3, int value4) => fn(self, handle, value1, value2, value3, value4);
}

internal static class NativeTestIndexFlag
{
    /// <summary>
    /// NativeIsIndexSet has the same ReadBoolWithIntFn shape, and NativeTestIndexRange below adds a
    /// second int.
    /// </summary>
    internal static bool Invoke(NativeEngineBridge.ReadBoolWithIntFn fn, IntPtr self, IntPtr handle, int value) => fn(self, handle, value);
}

internal static class NativeTestIndexRange
{
    internal static bool Invoke(NativeEngineBridge.ReadBoolWithTwoIntsFn fn, IntPtr self, IntPtr handle, int value1, int value2) => fn(self, handle, value1, value2);
}

internal static class NativeGetRawHandleBytes
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class NativeOpenFromBytes
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class NativeGetBlobHandle
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class NativeSetBlobFlag
{
    /// <summary>
    /// This shares ReadBoolWithBoolFn with NativeGetBoolByValue: one bool in, one bool out, and
    /// nothing in between.
    /// </summary>
    internal static bool Invoke(NativeEngineBridge.ReadBoolWithBoolFn fn, IntPtr self, IntPtr handle, bool value) => fn(self, handle, value);
}

internal static class NativeGetDoubleArrayFlag
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleWithBoolFn fn, IntPtr self, IntPtr handle, bool value) => fn(self, handle, value);
}

internal static class NativeGetDoubleArrayByFlag
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleWithBoolFn fn, IntPtr self, IntPtr handle, bool value) => fn(self, handle, value);
}

internal static class NativeResetCursor
{
    internal static void Invoke(NativeEngineBridge.ExecuteFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class NativeResetIndex
{
    internal static void Invoke(NativeEngineBridge.ExecuteFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class NativeSetScaleValue
{
    /// <summary>
    /// NativeSetDoubleHandle has the same ReadHandleWithDoubleFn body. The double goes in unchanged
    /// and a pointer comes back unchecked.
    /// </summary>
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleWithDoubleFn fn, IntPtr self, IntPtr handle, double value) => fn(self, handle, value);
}

internal static class NativeSetDoubleArray
{
    /// <summary>
    /// LinkObjectsInvoker in the next file shares this BindHandleBoolFn body: a pointer then a bool
    /// after handle, with no result.
    /// </summary>
    internal static void Invoke(NativeEngineBridge.BindHandleBoolFn fn, IntPtr self, IntPtr handle, IntPtr value1, bool value2) => fn(self, handle, value1, value2);
}

internal static class NativeIsFlagOne
{
    internal static bool Invoke(NativeEngineBridge.ReadBoolFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class NativeIsFlagTwo
{
    internal static bool Invoke(NativeEngineBridge.ReadBoolFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class NativeSetFlagValue
{
    internal static void Invoke(NativeEngineBridge.BindBoolFn fn, IntPtr self, IntPtr handle, bool value) => fn(self, handle, value);
}

internal static class NativeGetObjectList
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class NativeGetDoubleValue
{
    /// <summary>
    /// NativeGetDoubleValueAlt, NativeGetDoubleValueThird and GetObjectScaleInvoker share this
    /// ReadDoubleFn body. A NaN from the entry reaches the caller unchanged, and because NaN
    /// compares unequal to itself, callers must test for it with double.IsNaN.
    /// </summary>
    internal static double Invoke(NativeEngineBridge.ReadDoubleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class NativeIsFlagThree
{
    internal static bool Invoke(NativeEngineBridge.ReadBoolFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class NativeGetObjectListAlt
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class NativeGetPointList
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class NativeGetDoubleBuffer
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class NativeGetDoubleBufferAlt
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class NativeGetDoubleArrayAt
{
    /// <summary>
    /// There is no object handle here: self is followed by two doubles and then a pointer.
    /// NativeGetRangeValues has the identical QueryHandleWithTwoDoublesHandleFn body.
    /// </summary>
    internal static IntPtr Invoke(NativeEngineBridge.QueryHandleWithTwoDoublesHandleFn fn, IntPtr self, double value1, double value2, IntPtr value3) => fn(self, value1, value2, value3);
}

internal static class NativeGetDoubleHandle
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class NativeTestRangeFlag
{
    /// <summary>
    /// The arguments are laid out as in NativeGetDoubleArrayAt, but QueryBoolWithTwoDoublesHandleFn
    /// returns a bool instead of a pointer.
    /// </summary>
    internal static bool Invoke(NativeEngineBridge.QueryBoolWithTwoDoublesHandleFn fn, IntPtr self, double value1, double value2, IntPtr value3) => fn(self, value1, value2, value3);
}

internal static class NativeGetRangeValues
{
    internal static IntPtr Invoke(NativeEngineBridge.QueryHandleWithTwoDoublesHandleFn fn, IntPtr self, double value1, double value2, IntPtr value3) => fn(self, value1, value2, value3);
}

internal static class NativeGetHandleValue
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class NativeGetDoubleValueAlt
{
    internal static double Invoke(NativeEngineBridge.ReadDoubleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class NativeGetDoubleValueThird
{
    internal static double Invoke(NativeEngineBridge.ReadDoubleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class NativeGetDoubleHandleAlt
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class NativeSetDoubleHandle
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleWithDoubleFn fn, IntPtr self, IntPtr handle, double value) => fn(self, handle, value);
}

internal static class NativeSetFlagOff
{
    internal static void Invoke(NativeEngineBridge.SubmitBoolFn fn, IntPtr self, bool value) => fn(self, value);
}

internal static class NativeIsEmptyState
{
    internal static bool Invoke(NativeEngineBridge.QueryBoolFn fn, IntPtr self) => fn(self);
}

internal static class NativeGetHandleByKey
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class NativeSetEnvelope
{
    /// <summary>
    /// NativeTestEnvelope below uses the same ReadBoolWithFourDoublesFn and body. The four doubles
    /// are positional: Invoke(fn, s, h, 0, 1, 10, 11) reaches the entry as fn(s, h, 0, 1, 10, 11),
    /// and any reordering goes unnoticed.
    /// </summary>
    internal static bool Invoke(NativeEngineBridge.ReadBoolWithFourDoublesFn fn, IntPtr self, IntPtr handle, double value1, double value2, double value3, double value4) => fn(self, handle, value1, value2, value3, value4);
}

internal static class NativeTestEnvelope
{
    internal static bool Invoke(NativeEngineBridge.ReadBoolWithFourDoublesFn fn, IntPtr self, IntPtr handle, double value1, double value2, double value3, double value4) => fn(self, handle, value1, value2, value3, value4);
}

internal static class NativeOpenByKey
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleWithBoolFn fn, IntPtr self, IntPtr handle, bool value) => fn(self, handle, value);
}

internal static class NativeGetStringAt
{
    /// <summary>
    /// ReadHandleIndexFn pairs handle with an int. ReadObjectBytesInvoker and
    /// GetHandleByNameAndIndexInvoker in the next file have the same shape.
    /// </summary>
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleIndexFn fn, IntPtr self, IntPtr handle, int value) => fn(self, handle, value);
}

internal static class NativeGetHandleAt
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleWithBoolFn fn, IntPtr self, IntPtr handle, bool value) => fn(self, handle, value);
}

internal static class NativeGetObjectsAt
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class NativeGetHandleNext
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class NativeGetHandleLast
{
    /// <summary>
    /// NativeGetDefaultHandle and NativeGetRootHandle have the same QueryHandleFn body: only self
    /// goes in, and the entry's pointer comes back as is.
    /// </summary>
    internal static IntPtr Invoke(NativeEngineBridge.QueryHandleFn fn, IntPtr self) => fn(self);
}
