/*
 * Forwards each call to a native engine entry point that the caller supplies as a
 * NativeEngineBridge delegate. Each static Invoke passes self first, then the object handle when
 * there is one, then its remaining arguments in declared order, and returns the delegate's result
 * unchanged. The classes hold no fields, so they share no state and need no call order among them;
 * any state lives behind the pointers and inside the entries. Many classes share one delegate type
 * and an identical body, so which native function runs depends only on the fn passed in. Nothing
 * is validated or converted here, and invoking a null fn throws NullReferenceException before
 * anything reaches native code.
 */
using System;

// Call proxies of NativeEngineBridge.9.cs: each invokes the engine entry it is handed with the
// platform handle and the converted arguments, and returns the entry's result.

internal static class ReadIntFromObjectNative
{
    /// <summary>
    /// Passes self, then handle, to fn and returns its int as is; a zero self or handle is not
    /// checked here, so what happens then depends entirely on the entry behind fn.
    /// </summary>
    internal static int Invoke(NativeEngineBridge.ReadIntFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

/// <summary>
/// The value goes to fn as the third argument and the proxy returns void, so a caller learns of
/// failure only if fn throws.
/// </summary>
internal static class WriteIntToObjectNative
{
    internal static void Invoke(NativeEngineBridge.BindIntFn fn, IntPtr self, IntPtr handle, int value) => fn(self, handle, value);
}

/// <summary>
/// NaN and infinities returned by fn pass straight through, with no range or finiteness check.
/// </summary>
internal static class ReadDoubleFromObjectNative
{
    internal static double Invoke(NativeEngineBridge.ReadDoubleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class WriteDoubleToObjectNative
{
    internal static void Invoke(NativeEngineBridge.BindDoubleFn fn, IntPtr self, IntPtr handle, double value) => fn(self, handle, value);
}

/// <summary>
/// Uses the same ReadIntFn type and body as ReadIntFromObjectNative, so given the same fn, both
/// reach the same native function.
/// </summary>
internal static class ReadIndexFromObjectNative
{
    internal static int Invoke(NativeEngineBridge.ReadIntFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

/// <summary>
/// The index is not range-checked: a value such as -1 reaches fn as -1.
/// </summary>
internal static class WriteIndexToObjectNative
{
    internal static void Invoke(NativeEngineBridge.BindIntFn fn, IntPtr self, IntPtr handle, int value) => fn(self, handle, value);
}

/// <summary>
/// The bool comes back exactly as fn yields it; how the native value became a bool is settled by
/// the ReadBoolFn declaration, not here.
/// </summary>
internal static class ReadBoolFromObjectNative
{
    internal static bool Invoke(NativeEngineBridge.ReadBoolFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class WriteBoolToObjectNative
{
    internal static void Invoke(NativeEngineBridge.BindBoolFn fn, IntPtr self, IntPtr handle, bool value) => fn(self, handle, value);
}

/// <summary>
/// The IntPtr is returned raw, and IntPtr.Zero is not turned into null or an exception, so callers
/// that treat zero as no object must test for it themselves.
/// </summary>
internal static class ReadHandleFromObjectNative
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

/// <summary>
/// Takes no object handle: fn receives self, then value1 as the double and value2 as the int, and
/// the pointer it yields is returned without wrapping; nothing here tracks or releases it.
/// </summary>
internal static class CreateHandleFromDoubleIntNative
{
    internal static IntPtr Invoke(NativeEngineBridge.QueryHandleWithDoubleIntFn fn, IntPtr self, double value1, int value2) => fn(self, value1, value2);
}

/// <summary>
/// The three doubles go to fn in the order received, value1 first, so swapped arguments at the call
/// site would swap components with no error raised here.
/// </summary>
internal static class WriteVector3ToObjectNative
{
    internal static void Invoke(NativeEngineBridge.BindThreeDoublesFn fn, IntPtr self, IntPtr handle, double value1, double value2, double value3) => fn(self, handle, value1, value2, value3);
}

/// <summary>
/// Returns only the pointer fn gives back, not a managed array; reading elements, knowing their
/// count and freeing the memory all happen outside this method.
/// </summary>
internal static class ReadDoubleArrayFromObjectNative
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

/// <summary>
/// value1 through value4 reach fn unchanged and in order, with no check that they are finite.
/// </summary>
internal static class WriteVector4ToObjectNative
{
    internal static void Invoke(NativeEngineBridge.BindFourDoublesFn fn, IntPtr self, IntPtr handle, double value1, double value2, double value3, double value4) => fn(self, handle, value1, value2, value3, value4);
}

internal static class ReadDoubleArray4FromObjectNative
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class WriteIntVector4ToObjectNative
{
    internal static void Invoke(NativeEngineBridge.BindFourIntsFn fn, IntPtr self, IntPtr handle, int value1, int value2, int value3, int value4) => fn(self, handle, value1, value2, value3, value4);
}

/// <summary>
/// Like ReadDoubleArrayFromObjectNative, it returns the pointer unread, so the element type is
/// implied only by which entry is called.
/// </summary>
internal static class ReadIntArrayFromObjectNative
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

/// <summary>
/// Shares BindDoubleFn with WriteDoubleToObjectNative, WriteLengthToObjectNative and
/// WriteAngleToObjectNative; no unit conversion happens, so 90.0 reaches fn as 90.0 whatever it
/// measures.
/// </summary>
internal static class WriteScalarToObjectNative
{
    internal static void Invoke(NativeEngineBridge.BindDoubleFn fn, IntPtr self, IntPtr handle, double value) => fn(self, handle, value);
}

internal static class ReadScalarFromObjectNative
{
    internal static double Invoke(NativeEngineBridge.ReadDoubleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class ReadFlagFromObjectNative
{
    internal static bool Invoke(NativeEngineBridge.ReadBoolFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class ReadMeasureFromObjectNative
{
    internal static double Invoke(NativeEngineBridge.ReadDoubleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class ReadLengthFromObjectNative
{
    internal static double Invoke(NativeEngineBridge.ReadDoubleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class WriteLengthToObjectNative
{
    internal static void Invoke(NativeEngineBridge.BindDoubleFn fn, IntPtr self, IntPtr handle, double value) => fn(self, handle, value);
}

/// <summary>
/// The double is returned with no unit conversion; whatever unit the figure is in is fixed by the
/// entry, not by this proxy.
/// </summary>
internal static class ReadAngleFromObjectNative
{
    internal static double Invoke(NativeEngineBridge.ReadDoubleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class WriteAngleToObjectNative
{
    internal static void Invoke(NativeEngineBridge.BindDoubleFn fn, IntPtr self, IntPtr handle, double value) => fn(self, handle, value);
}

internal static class ReadWeightFromObjectNative
{
    internal static double Invoke(NativeEngineBridge.ReadDoubleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

/// <summary>
/// A count of zero or below is forwarded unchanged; nothing here separates it from a positive
/// value.
/// </summary>
internal static class WriteCountToObjectNative
{
    internal static void Invoke(NativeEngineBridge.BindIntFn fn, IntPtr self, IntPtr handle, int value) => fn(self, handle, value);
}

internal static class ReadCountFromObjectNative
{
    internal static int Invoke(NativeEngineBridge.ReadIntFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class ReadPointerFromObjectNative
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

/// <summary>
/// Hands fn both handle and a second pointer, value, and returns the pointer fn yields; the proxy
/// never reads value, so whatever it points at must stay valid for the whole call.
/// </summary>
internal static class TransformArrayOnObjectNative
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleWithHandleFn fn, IntPtr self, IntPtr handle, IntPtr value) => fn(self, handle, value);
}

/// <summary>
/// Same ReadHandleWithHandleFn shape as TransformArrayOnObjectNative; the result is not compared
/// with handle or value before being returned.
/// </summary>
internal static class ApplyMatrixToObjectNative
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleWithHandleFn fn, IntPtr self, IntPtr handle, IntPtr value) => fn(self, handle, value);
}

/// <summary>
/// The four doubles follow handle in order value1 to value4, and the result is whatever pointer fn
/// returns, IntPtr.Zero included.
/// </summary>
internal static class ReadRectFromObjectNative
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleWithFourDoublesFn fn, IntPtr self, IntPtr handle, double value1, double value2, double value3, double value4) => fn(self, handle, value1, value2, value3, value4);
}

internal static class ReadBoundsFromObjectNative
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleWithFourDoublesFn fn, IntPtr self, IntPtr handle, double value1, double value2, double value3, double value4) => fn(self, handle, value1, value2, value3, value4);
}

/// <summary>
/// Both the input double and the returned double pass untouched; a zero or negative input is
/// forwarded as is.
/// </summary>
internal static class ReadRatioFromObjectNative
{
    internal static double Invoke(NativeEngineBridge.ReadDoubleWithDoubleFn fn, IntPtr self, IntPtr handle, double value) => fn(self, handle, value);
}

internal static class ReadOffsetFromObjectNative
{
    internal static double Invoke(NativeEngineBridge.ReadDoubleWithDoubleFn fn, IntPtr self, IntPtr handle, double value) => fn(self, handle, value);
}

/// <summary>
/// The key is a raw pointer, so it must already be in a form the entry reads; no string or object
/// is converted here.
/// </summary>
internal static class ReadHandleWithKeyNative
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleWithHandleFn fn, IntPtr self, IntPtr handle, IntPtr value) => fn(self, handle, value);
}

/// <summary>
/// Both pointers go to fn in the order handle, value; with no return value, success is visible only
/// through later reads or an exception from fn.
/// </summary>
internal static class SetPairOfHandlesNative
{
    internal static void Invoke(NativeEngineBridge.BindHandleFn fn, IntPtr self, IntPtr handle, IntPtr value) => fn(self, handle, value);
}

internal static class ReadSizeFromObjectNative
{
    internal static double Invoke(NativeEngineBridge.ReadDoubleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class ReadEnabledFromObjectNative
{
    internal static bool Invoke(NativeEngineBridge.ReadBoolFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class WriteEnabledToObjectNative
{
    internal static void Invoke(NativeEngineBridge.BindBoolFn fn, IntPtr self, IntPtr handle, bool value) => fn(self, handle, value);
}

/// <summary>
/// Only self and the three ints reach fn, in order, so a call with (2, 3, 4) arrives as 2, 3, 4.
/// </summary>
internal static class CreateHandleFromIntsNative
{
    internal static IntPtr Invoke(NativeEngineBridge.QueryHandleWithThreeIntsFn fn, IntPtr self, int value1, int value2, int value3) => fn(self, value1, value2, value3);
}

/// <summary>
/// Differs from CreateHandleFromIntsNative only in passing handle ahead of the ints, through
/// ReadHandleWithThreeIntsFn.
/// </summary>
internal static class CreateHandleFromIntsAndHandleNative
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleWithThreeIntsFn fn, IntPtr self, IntPtr handle, int value1, int value2, int value3) => fn(self, handle, value1, value2, value3);
}

/// <summary>
/// Shares ReadIntFn with ReadIntFromObjectNative, as do ReadStateFromObjectNative and
/// ReadModeFromObjectNative; whatever the int encodes is returned unmapped.
/// </summary>
internal static class ReadCodeFromObjectNative
{
    internal static int Invoke(NativeEngineBridge.ReadIntFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class ReadStateFromObjectNative
{
    internal static int Invoke(NativeEngineBridge.ReadIntFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class ReadModeFromObjectNative
{
    internal static int Invoke(NativeEngineBridge.ReadIntFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class ReadSlotFromObjectNative
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

/// <summary>
/// The int value follows handle with no bounds check; an index past the end is forwarded, and its
/// outcome depends on fn.
/// </summary>
internal static class ReadSlotAtIndexNative
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleIndexFn fn, IntPtr self, IntPtr handle, int value) => fn(self, handle, value);
}

/// <summary>
/// ExecuteFn returns nothing, so this call yields no result and returns when fn returns.
/// </summary>
internal static class ResetObject4Native
{
    internal static void Invoke(NativeEngineBridge.ExecuteFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

/// <summary>
/// value1, value2 and value3 reach fn in that order; value2 is a raw pointer, and since nothing
/// here pins or copies memory, the caller must keep what it points at fixed and alive until Invoke
/// returns.
/// </summary>
internal static class WriteBufferToObjectNative
{
    internal static void Invoke(NativeEngineBridge.BindIntHandleIntFn fn, IntPtr self, IntPtr handle, int value1, IntPtr value2, int value3) => fn(self, handle, value1, value2, value3);
}

/// <summary>
/// Same BindIntHandleIntFn signature and body as WriteBufferToObjectNative, so the ints and the
/// pointer keep the same positions.
/// </summary>
internal static class WriteBufferAtObjectNative
{
    internal static void Invoke(NativeEngineBridge.BindIntHandleIntFn fn, IntPtr self, IntPtr handle, int value1, IntPtr value2, int value3) => fn(self, handle, value1, value2, value3);
}

internal static class WriteNamedValueToObjectNative
{
    internal static void Invoke(NativeEngineBridge.BindIntHandleIntFn fn, IntPtr self, IntPtr handle, int value1, IntPtr value2, int value3) => fn(self, handle, value1, value2, value3);
}

/// <summary>
/// The two ints follow handle in order; the returned pointer is not read here, so the size of what
/// it covers is not known to this method.
/// </summary>
internal static class ReadBytesFromObjectNative
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleWithTwoIntsFn fn, IntPtr self, IntPtr handle, int value1, int value2) => fn(self, handle, value1, value2);
}

/// <summary>
/// Uses ReadHandleFn, the same shape as the plain readers, so only the supplied fn tells it apart
/// from them.
/// </summary>
internal static class CreateHandleFromBytesNative
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class ReadHandlesFromObjectNative
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleWithTwoIntsFn fn, IntPtr self, IntPtr handle, int value1, int value2) => fn(self, handle, value1, value2);
}

/// <summary>
/// Shares ReadHandleWithThreeDoublesFn with ReadMixedValuesFromObjectNative; the three doubles
/// follow handle in order.
/// </summary>
internal static class CreateHandleFromRectNative
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleWithThreeDoublesFn fn, IntPtr self, IntPtr handle, double value1, double value2, double value3) => fn(self, handle, value1, value2, value3);
}

internal static class IsObjectActive2Native
{
    internal static bool Invoke(NativeEngineBridge.ReadBoolFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class SetObjectActive2Native
{
    internal static void Invoke(NativeEngineBridge.BindBoolFn fn, IntPtr self, IntPtr handle, bool value) => fn(self, handle, value);
}

/// <summary>
/// Uses ReadHandleIndexFn like ReadSlotAtIndexNative, returning a pointer for the given int.
/// </summary>
internal static class ReadEntryFromObjectNative
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleIndexFn fn, IntPtr self, IntPtr handle, int value) => fn(self, handle, value);
}

/// <summary>
/// Takes an int, unlike ReadEntryFromObjectNative, which returns a pointer; the int is passed as
/// the third argument and nothing comes back.
/// </summary>
internal static class WriteEntryToObjectNative
{
    internal static void Invoke(NativeEngineBridge.BindIntFn fn, IntPtr self, IntPtr handle, int value) => fn(self, handle, value);
}

internal static class CreateHandleFromBoxNative
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleWithFourDoublesFn fn, IntPtr self, IntPtr handle, double value1, double value2, double value3, double value4) => fn(self, handle, value1, value2, value3, value4);
}

/// <summary>
/// QueryHandleFn receives only self; no object handle is involved, and the pointer fn yields is
/// returned untouched.
/// </summary>
internal static class CreateDefaultHandleNative
{
    internal static IntPtr Invoke(NativeEngineBridge.QueryHandleFn fn, IntPtr self) => fn(self);
}

/// <summary>
/// The second pointer is passed as given, so any string behind it must already be marshalled by the
/// caller; this method neither allocates nor frees it.
/// </summary>
internal static class CreateHandleFromNameNative
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleWithHandleFn fn, IntPtr self, IntPtr handle, IntPtr value) => fn(self, handle, value);
}

internal static class WriteNameToObjectNative
{
    internal static void Invoke(NativeEngineBridge.BindHandleFn fn, IntPtr self, IntPtr handle, IntPtr value) => fn(self, handle, value);
}

internal static class ReadNameFromObjectNative
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class ReadCoordinatesFromObjectNative
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class ReadHandleFromIndexNative
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleWithTwoIntsFn fn, IntPtr self, IntPtr handle, int value1, int value2) => fn(self, handle, value1, value2);
}

/// <summary>
/// After handle come four ints and then a double, value1 to value5 in declared order; a double
/// placed among the ints would not compile here.
/// </summary>
internal static class CreateHandleFromParamsNative
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleWithFourIntsDoubleFn fn, IntPtr self, IntPtr handle, int value1, int value2, int value3, int value4, double value5) => fn(self, handle, value1, value2, value3, value4, value5);
}

/// <summary>
/// Takes a double and returns an int, but no rounding or truncation happens in this method; any
/// conversion, say of 2.7, is done by the entry behind fn.
/// </summary>
internal static class ReadIntFromScalarNative
{
    internal static int Invoke(NativeEngineBridge.ReadIntWithDoubleFn fn, IntPtr self, IntPtr handle, double value) => fn(self, handle, value);
}

/// <summary>
/// Same QueryHandleFn body as CreateDefaultHandleNative, so the two differ only in the fn supplied.
/// </summary>
internal static class CreateEmptyHandleNative
{
    internal static IntPtr Invoke(NativeEngineBridge.QueryHandleFn fn, IntPtr self) => fn(self);
}

internal static class ReadIndicesFromObjectNative
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

/// <summary>
/// The array travels as a bare pointer with no length argument, so no length passes through this
/// proxy.
/// </summary>
internal static class WriteIntArrayToObjectNative
{
    internal static void Invoke(NativeEngineBridge.BindHandleFn fn, IntPtr self, IntPtr handle, IntPtr value) => fn(self, handle, value);
}

internal static class IsObjectFlagSetNative
{
    internal static bool Invoke(NativeEngineBridge.ReadBoolFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

/// <summary>
/// Pairs by name with IsObjectFlagSetNative; the bool goes to fn as the third argument and nothing
/// is returned.
/// </summary>
internal static class SetObjectFlagNative
{
    internal static void Invoke(NativeEngineBridge.BindBoolFn fn, IntPtr self, IntPtr handle, bool value) => fn(self, handle, value);
}

/// <summary>
/// Returns void through ExecuteFn, so this call does not report back whether anything was loaded.
/// </summary>
internal static class LoadByNameNative
{
    internal static void Invoke(NativeEngineBridge.ExecuteFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class ReadSamplesFromObjectNative
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class ReadValuesFromObjectNative
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class ReadReferenceFromObjectNative
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class ReadVersionFromObjectNative
{
    internal static int Invoke(NativeEngineBridge.ReadIntFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class ReadLabelFromObjectNative
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class ReadTargetFromObjectNative
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class ReadHandleAtIndexNative
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleIndexFn fn, IntPtr self, IntPtr handle, int value) => fn(self, handle, value);
}

internal static class ReadTextFromObjectNative
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class IsObjectVisible2Native
{
    internal static bool Invoke(NativeEngineBridge.ReadBoolFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class ReadExtentsFromObjectNative
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class ReadKindFromObjectNative
{
    internal static int Invoke(NativeEngineBridge.ReadIntFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class ReadPriorityFromObjectNative
{
    internal static int Invoke(NativeEngineBridge.ReadIntFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class ReadLevelFromObjectNative
{
    internal static int Invoke(NativeEngineBridge.ReadIntFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

/// <summary>
/// Takes an int and returns an int; unlike ReadLevelFromObjectNative, it passes an index after
/// handle.
/// </summary>
internal static class ReadLevelAtIndexNative
{
    internal static int Invoke(NativeEngineBridge.ReadIntWithIntFn fn, IntPtr self, IntPtr handle, int value) => fn(self, handle, value);
}

/// <summary>
/// Shares ReadDoubleWithIntFn with ReadOffsetAtIndexNative; the index is forwarded without bounds
/// checks.
/// </summary>
internal static class ReadScaleAtIndexNative
{
    internal static double Invoke(NativeEngineBridge.ReadDoubleWithIntFn fn, IntPtr self, IntPtr handle, int value) => fn(self, handle, value);
}

internal static class ReadOffsetAtIndexNative
{
    internal static double Invoke(NativeEngineBridge.ReadDoubleWithIntFn fn, IntPtr self, IntPtr handle, int value) => fn(self, handle, value);
}

internal static class ReadTotalFromObjectNative
{
    internal static int Invoke(NativeEngineBridge.ReadIntFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

/// <summary>
/// The int precedes the bool, matching ReadHandleWithIntBoolFn, and the resulting pointer is
/// returned as fn gives it.
/// </summary>
internal static class CreateHandleFromObjectFlagNative
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleWithIntBoolFn fn, IntPtr self, IntPtr handle, int value1, bool value2) => fn(self, handle, value1, value2);
}

internal static class CreateHandleFromObjectScalarNative
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleWithDoubleFn fn, IntPtr self, IntPtr handle, double value) => fn(self, handle, value);
}

internal static class IsObjectReadyNative
{
    internal static bool Invoke(NativeEngineBridge.ReadBoolFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class ReadMixedValuesFromObjectNative
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleWithThreeDoublesFn fn, IntPtr self, IntPtr handle, double value1, double value2, double value3) => fn(self, handle, value1, value2, value3);
}

internal static class CreateHandleFromBytesAndNameNative
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleWithHandleFn fn, IntPtr self, IntPtr handle, IntPtr value) => fn(self, handle, value);
}

internal static class ReadHandleFromObjectKeyNative
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleWithHandleFn fn, IntPtr self, IntPtr handle, IntPtr value) => fn(self, handle, value);
}

internal static class LinkHandlesNative
{
    internal static void Invoke(NativeEngineBridge.BindHandleFn fn, IntPtr self, IntPtr handle, IntPtr value) => fn(self, handle, value);
}

/// <summary>
/// fn receives self, handle, value1 and value2 as ints, value3 as a pointer and value4 as a bool;
/// the pointer is forwarded unread.
/// </summary>
internal static class CreateHandleFromDetailsNative
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleWithTwoIntsHandleBoolFn fn, IntPtr self, IntPtr handle, int value1, int value2, IntPtr value3, bool value4) => fn(self, handle, value1, value2, value3, value4);
}

/// <summary>
/// value1 and value4 are both IntPtr, separated by two ints, so a call that swaps them compiles but
/// hands fn the wrong pointers.
/// </summary>
internal static class CreateHandleFromPairNative
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleWithHandleTwoIntsHandleBoolFn fn, IntPtr self, IntPtr handle, IntPtr value1, int value2, int value3, IntPtr value4, bool value5) => fn(self, handle, value1, value2, value3, value4, value5);
}

/// <summary>
/// Adds two doubles after value1 to the CreateHandleFromPairNative layout, giving pointer, double,
/// double, int, int, pointer, bool after handle.
/// </summary>
internal static class CreateHandleFromPairWithRangeNative
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleWithHandleTwoDoublesTwoIntsHandleBoolFn fn, IntPtr self, IntPtr handle, IntPtr value1, double value2, double value3, int value4, int value5, IntPtr value6, bool value7) => fn(self, handle, value1, value2, value3, value4, value5, value6, value7);
}

/// <summary>
/// Passes nine values after handle: a pointer, two doubles, two ints, three pointers and a bool;
/// value6, value7 and value8 share the IntPtr type, so a misordered call still compiles.
/// </summary>
internal static class CreateHandleFromDictionaryNative
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleWithHandleTwoDoublesTwoIntsThreeHandlesBoolFn fn, IntPtr self, IntPtr handle, IntPtr value1, double value2, double value3, int value4, int value5, IntPtr value6, IntPtr value7, IntPtr value8, bool value9) => fn(self, handle, value1, value2, value3, value4, value5, value6, value7, value8, value9);
}

/// <summary>
/// Matches CreateHandleFromDictionaryNative with one more pointer, value9, before the final bool;
/// all ten values pass unchanged.
/// </summary>
internal static class CreateHandleFromDictionaryWithArraysNative
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleWithHandleTwoDoublesTwoIntsFourHandlesBoolFn fn, IntPtr self, IntPtr handle, IntPtr value1, double value2, double value3, int value4, int value5, IntPtr value6, IntPtr value7, IntPtr value8, IntPtr value9, bool value10) => fn(self, handle, value1, value2, value3, value4, value5, value6, value7, value8, value9, value10);
}

internal static class ReadAnchorFromObjectNative
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class ReadParentFromObjectNative
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

/// <summary>
/// The two ints come before the bool; all three follow handle and are forwarded without checks.
/// </summary>
internal static class CreateHandleFromObjectOptionsNative
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleWithTwoIntsBoolFn fn, IntPtr self, IntPtr handle, int value1, int value2, bool value3) => fn(self, handle, value1, value2, value3);
}

/// <summary>
/// NotifyFn receives only self; no object handle or value is passed and nothing is returned.
/// </summary>
internal static class ClearAllNative
{
    internal static void Invoke(NativeEngineBridge.NotifyFn fn, IntPtr self) => fn(self);
}

/// <summary>
/// Same NotifyFn body as ClearAllNative, so the two behave alike here unless the fn passed differs.
/// </summary>
internal static class ResetAllNative
{
    internal static void Invoke(NativeEngineBridge.NotifyFn fn, IntPtr self) => fn(self);
}

internal static class ReadIdFromObjectNative
{
    internal static int Invoke(NativeEngineBridge.ReadIntFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

/// <summary>
/// Shares ReadHandleWithHandleIntFn with CreateHandleFromNamedArrayNative; the pointer value1
/// precedes the int value2.
/// </summary>
internal static class CreateHandleFromNamedObjectNative
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleWithHandleIntFn fn, IntPtr self, IntPtr handle, IntPtr value1, int value2) => fn(self, handle, value1, value2);
}

internal static class CreateHandleFromNamedArrayNative
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleWithHandleIntFn fn, IntPtr self, IntPtr handle, IntPtr value1, int value2) => fn(self, handle, value1, value2);
}

/// <summary>
/// Four doubles and a trailing int go to fn in order and nothing is returned, so (0, 0, 10, 20, 1)
/// arrives exactly so.
/// </summary>
internal static class ApplyBoundsToObjectNative
{
    internal static void Invoke(NativeEngineBridge.BindFourDoublesIntFn fn, IntPtr self, IntPtr handle, double value1, double value2, double value3, double value4, int value5) => fn(self, handle, value1, value2, value3, value4, value5);
}
