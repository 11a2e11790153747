/*
 * Holds a second set of single-method proxies, spanning self-only calls such as InitializeCall and
 * CreateRootCall up to the nine-argument ExecuteQueryCall. Value arguments of type int, long,
 * float, double and bool are passed by value in the declared order. IntPtr results come back raw,
 * so any string, array or object reading happens outside these methods. Each proxy is stateless
 * and holds no reference to the delegate after returning, so the same class can be called
 * repeatedly or from different callers with different delegates.
 */
using System;

// Call proxies of NativeEngineBridge.11.cs: each invokes the engine entry it is handed with the
// platform handle and the converted arguments, and returns the entry's result.

internal static class DisposeNativeCall
{
    /// <summary>
    /// Passes handle to a void ExecuteFn entry. The caller's copy of the handle is left unchanged,
    /// so using it after this call depends on what the entry did.
    /// </summary>
    internal static void Invoke(NativeEngineBridge.ExecuteFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class SetIntArray2Call
{
    /// <summary>
    /// Forwards a pointer to the entry and copies nothing, so the memory behind value has to stay
    /// valid until the entry returns.
    /// </summary>
    internal static void Invoke(NativeEngineBridge.BindHandleFn fn, IntPtr self, IntPtr handle, IntPtr value) => fn(self, handle, value);
}

internal static class GetIntArray2Call
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class SetFloat3Call
{
    /// <summary>
    /// The value stays a 32-bit float all the way to the delegate, with no widening to double and
    /// no rounding here.
    /// </summary>
    internal static void Invoke(NativeEngineBridge.BindFloatFn fn, IntPtr self, IntPtr handle, float value) => fn(self, handle, value);
}

internal static class GetFloat3Call
{
    /// <summary>
    /// Returns the entry's float as received, including NaN or infinity.
    /// </summary>
    internal static float Invoke(NativeEngineBridge.ReadFloatFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class SetChildCall
{
    /// <summary>
    /// The int comes before the IntPtr, matching BindIntHandleFn, so the argument order is (self,
    /// handle, value1, value2).
    /// </summary>
    internal static void Invoke(NativeEngineBridge.BindIntHandleFn fn, IntPtr self, IntPtr handle, int value1, IntPtr value2) => fn(self, handle, value1, value2);
}

internal static class GetItemHandleCall
{
    /// <summary>
    /// The int index is forwarded unchecked as the third argument, so a negative index or one past
    /// the end reaches the entry as given.
    /// </summary>
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleIndexFn fn, IntPtr self, IntPtr handle, int value) => fn(self, handle, value);
}

internal static class ResetNativeCall
{
    internal static void Invoke(NativeEngineBridge.ExecuteFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class FinishNativeCall
{
    internal static void Invoke(NativeEngineBridge.ExecuteFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class QueryFlagCall
{
    /// <summary>
    /// Same ReadBoolFn shape as IsVisible4Call and HasNameCall, differing only in the delegate
    /// passed in.
    /// </summary>
    internal static bool Invoke(NativeEngineBridge.ReadBoolFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class SetFlag2Call
{
    /// <summary>
    /// The bool is handed to BindBoolFn, and its native representation is decided by that
    /// delegate's declaration, not here.
    /// </summary>
    internal static void Invoke(NativeEngineBridge.BindBoolFn fn, IntPtr self, IntPtr handle, bool value) => fn(self, handle, value);
}

internal static class GetHandle3Call
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class SetMode2Call
{
    internal static void Invoke(NativeEngineBridge.BindIntFn fn, IntPtr self, IntPtr handle, int value) => fn(self, handle, value);
}

internal static class ActivateCall
{
    internal static void Invoke(NativeEngineBridge.ExecuteFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class GetHandleForCall
{
    /// <summary>
    /// The lookup key is an IntPtr placed after handle, and the IntPtr result, zero included, goes
    /// back unchecked.
    /// </summary>
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleWithHandleFn fn, IntPtr self, IntPtr handle, IntPtr value) => fn(self, handle, value);
}

internal static class SetHandleCall
{
    internal static void Invoke(NativeEngineBridge.BindHandleFn fn, IntPtr self, IntPtr handle, IntPtr value) => fn(self, handle, value);
}

internal static class GetBaseHandleCall
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class SetBoundsCall
{
    /// <summary>
    /// Four doubles follow handle in the order given, so a call with (1, 2, 3, 4) arrives as
    /// value1=1 through value4=4. Nothing here checks that any pair is ordered or non-negative.
    /// </summary>
    internal static void Invoke(NativeEngineBridge.BindFourDoublesFn fn, IntPtr self, IntPtr handle, double value1, double value2, double value3, double value4) => fn(self, handle, value1, value2, value3, value4);
}

internal static class SetKindCall
{
    internal static void Invoke(NativeEngineBridge.BindIntFn fn, IntPtr self, IntPtr handle, int value) => fn(self, handle, value);
}

internal static class GetKindCall
{
    /// <summary>
    /// Returns the engine's int unchanged, and no mapping to an enum or range check is done here.
    /// </summary>
    internal static int Invoke(NativeEngineBridge.ReadIntFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class SetLevel2Call
{
    internal static void Invoke(NativeEngineBridge.BindIntFn fn, IntPtr self, IntPtr handle, int value) => fn(self, handle, value);
}

internal static class GetLevel2Call
{
    internal static int Invoke(NativeEngineBridge.ReadIntFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class GetTarget2Call
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class GetSource4Call
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class GetParent2Call
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class Detach2Call
{
    internal static void Invoke(NativeEngineBridge.ExecuteFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class GetFirstChildCall
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class GetNextSiblingCall
{
    /// <summary>
    /// Each call returns one IntPtr for the handle passed in, and this method does not loop or keep
    /// a cursor between calls.
    /// </summary>
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class CommitCall
{
    internal static void Invoke(NativeEngineBridge.ExecuteFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class FindByHandleCall
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleWithHandleFn fn, IntPtr self, IntPtr handle, IntPtr value) => fn(self, handle, value);
}

internal static class ConnectCall
{
    /// <summary>
    /// Passes value after handle through BindHandleFn with nothing copied or retained, so the
    /// lifetime of whatever value refers to stays with the caller.
    /// </summary>
    internal static void Invoke(NativeEngineBridge.BindHandleFn fn, IntPtr self, IntPtr handle, IntPtr value) => fn(self, handle, value);
}

internal static class GetOwner2Call
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class BeginCall
{
    internal static void Invoke(NativeEngineBridge.ExecuteFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class SetPriority4Call
{
    internal static void Invoke(NativeEngineBridge.BindIntFn fn, IntPtr self, IntPtr handle, int value) => fn(self, handle, value);
}

internal static class GetPriority4Call
{
    internal static int Invoke(NativeEngineBridge.ReadIntFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class SetOrder2Call
{
    internal static void Invoke(NativeEngineBridge.BindIntFn fn, IntPtr self, IntPtr handle, int value) => fn(self, handle, value);
}

internal static class SetOffsetCall
{
    /// <summary>
    /// The two doubles go through in order, so (10.0, -5.0) arrives as value1=10.0 and value2=-5.0,
    /// unclamped.
    /// </summary>
    internal static void Invoke(NativeEngineBridge.BindTwoDoublesFn fn, IntPtr self, IntPtr handle, double value1, double value2) => fn(self, handle, value1, value2);
}

internal static class GetMetadataCall
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class SetStyleCall
{
    internal static void Invoke(NativeEngineBridge.BindIntFn fn, IntPtr self, IntPtr handle, int value) => fn(self, handle, value);
}

internal static class Attach2Call
{
    internal static void Invoke(NativeEngineBridge.BindHandleFn fn, IntPtr self, IntPtr handle, IntPtr value) => fn(self, handle, value);
}

internal static class GetSizeCall
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class FlushCall
{
    internal static void Invoke(NativeEngineBridge.ExecuteFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class GetVersion2Call
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class SetScaleCall
{
    /// <summary>
    /// Takes an int followed by a double through BindIntDoubleFn, the same shape SetWeightCall
    /// uses.
    /// </summary>
    internal static void Invoke(NativeEngineBridge.BindIntDoubleFn fn, IntPtr self, IntPtr handle, int value1, double value2) => fn(self, handle, value1, value2);
}

internal static class GetExtent2Call
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class SetWeightCall
{
    internal static void Invoke(NativeEngineBridge.BindIntDoubleFn fn, IntPtr self, IntPtr handle, int value1, double value2) => fn(self, handle, value1, value2);
}

internal static class GetAnchorCall
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class ApplyOptionsCall
{
    /// <summary>
    /// Four mixed values follow handle in the fixed order int, double, bool, int, so (2, 0.5, true,
    /// 7) reaches the entry as exactly that sequence. The two ints can be swapped at the call site
    /// without a compile error.
    /// </summary>
    internal static void Invoke(NativeEngineBridge.BindIntDoubleBoolIntFn fn, IntPtr self, IntPtr handle, int value1, double value2, bool value3, int value4) => fn(self, handle, value1, value2, value3, value4);
}

internal static class HandleGetterCall
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class ConfigureLayerCall
{
    /// <summary>
    /// After handle come int, double, int in that order, the same pattern as ApplyOptionsCall with
    /// the bool left out.
    /// </summary>
    internal static void Invoke(NativeEngineBridge.BindIntDoubleIntFn fn, IntPtr self, IntPtr handle, int value1, double value2, int value3) => fn(self, handle, value1, value2, value3);
}

internal static class IsVisible4Call
{
    internal static bool Invoke(NativeEngineBridge.ReadBoolFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class SetVisible4Call
{
    /// <summary>
    /// Writes one bool to the object behind handle and returns nothing. Reading it back takes a
    /// separate call such as IsVisible4Call with its own delegate.
    /// </summary>
    internal static void Invoke(NativeEngineBridge.BindBoolFn fn, IntPtr self, IntPtr handle, bool value) => fn(self, handle, value);
}

internal static class GetCapacity2Call
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class MergeCall
{
    /// <summary>
    /// Forwards two object handles, the target as handle and the other as value. Nothing here
    /// checks that they differ, so passing the same IntPtr twice reaches the entry unchanged.
    /// </summary>
    internal static void Invoke(NativeEngineBridge.BindHandleFn fn, IntPtr self, IntPtr handle, IntPtr value) => fn(self, handle, value);
}

internal static class GetIndex4Call
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class ValidateCall
{
    internal static void Invoke(NativeEngineBridge.ExecuteFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class RefreshNativeCall
{
    internal static void Invoke(NativeEngineBridge.ExecuteFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class ReadDoublesCall
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class WriteRangeCall
{
    /// <summary>
    /// Same BindTwoDoublesFn shape as SetOffsetCall, and no ordering between value1 and value2 is
    /// enforced.
    /// </summary>
    internal static void Invoke(NativeEngineBridge.BindTwoDoublesFn fn, IntPtr self, IntPtr handle, double value1, double value2) => fn(self, handle, value1, value2);
}

internal static class CreateNativeCall
{
    /// <summary>
    /// Takes only self, so no existing object handle is involved. The new IntPtr, or zero, is
    /// returned with no ownership tracking here.
    /// </summary>
    internal static IntPtr Invoke(NativeEngineBridge.QueryHandleFn fn, IntPtr self) => fn(self);
}

internal static class GetName3Call
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class SetName3Call
{
    internal static void Invoke(NativeEngineBridge.BindHandleFn fn, IntPtr self, IntPtr handle, IntPtr value) => fn(self, handle, value);
}

internal static class GetTitle3Call
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class SetTitle3Call
{
    internal static void Invoke(NativeEngineBridge.BindHandleFn fn, IntPtr self, IntPtr handle, IntPtr value) => fn(self, handle, value);
}

internal static class GetTagsCall
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class SetNamedValueCall
{
    /// <summary>
    /// Both IntPtrs follow handle in order, and swapping them compiles because both have the same
    /// type.
    /// </summary>
    internal static void Invoke(NativeEngineBridge.BindTwoHandlesFn fn, IntPtr self, IntPtr handle, IntPtr value1, IntPtr value2) => fn(self, handle, value1, value2);
}

internal static class CreateDefault2Call
{
    internal static IntPtr Invoke(NativeEngineBridge.QueryHandleFn fn, IntPtr self) => fn(self);
}

internal static class GetDescription3Call
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class SetDescription3Call
{
    internal static void Invoke(NativeEngineBridge.BindHandleFn fn, IntPtr self, IntPtr handle, IntPtr value) => fn(self, handle, value);
}

internal static class GetRankCall
{
    internal static int Invoke(NativeEngineBridge.ReadIntFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class SetRankCall
{
    internal static void Invoke(NativeEngineBridge.BindIntFn fn, IntPtr self, IntPtr handle, int value) => fn(self, handle, value);
}

internal static class GetKeysCall
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class SetAliasedNameCall
{
    /// <summary>
    /// Same BindTwoHandlesFn shape as SetNamedValueCall and SetSignedDataCall, differing only in
    /// the delegate passed in.
    /// </summary>
    internal static void Invoke(NativeEngineBridge.BindTwoHandlesFn fn, IntPtr self, IntPtr handle, IntPtr value1, IntPtr value2) => fn(self, handle, value1, value2);
}

internal static class SetHandleRefCall
{
    internal static void Invoke(NativeEngineBridge.BindHandleFn fn, IntPtr self, IntPtr handle, IntPtr value) => fn(self, handle, value);
}

internal static class SetParentHandleCall
{
    internal static void Invoke(NativeEngineBridge.BindHandleFn fn, IntPtr self, IntPtr handle, IntPtr value) => fn(self, handle, value);
}

internal static class OpenStreamCall
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class CreateSession2Call
{
    internal static IntPtr Invoke(NativeEngineBridge.QueryHandleFn fn, IntPtr self) => fn(self);
}

internal static class SetSlotCall
{
    /// <summary>
    /// An int then a bool follow handle, matching BindIntBoolFn, so (3, true) arrives as value1=3
    /// and value2=true.
    /// </summary>
    internal static void Invoke(NativeEngineBridge.BindIntBoolFn fn, IntPtr self, IntPtr handle, int value1, bool value2) => fn(self, handle, value1, value2);
}

internal static class CloseNativeCall
{
    internal static void Invoke(NativeEngineBridge.ExecuteFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class GetSlotCountCall
{
    internal static int Invoke(NativeEngineBridge.ReadIntFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class AddEntryCall
{
    /// <summary>
    /// Three IntPtrs follow handle in order, and none of them is checked for zero before the call.
    /// </summary>
    internal static void Invoke(NativeEngineBridge.BindThreeHandlesFn fn, IntPtr self, IntPtr handle, IntPtr value1, IntPtr value2, IntPtr value3) => fn(self, handle, value1, value2, value3);
}

internal static class OpenNamedCall
{
    /// <summary>
    /// Same int-then-bool arguments as SetSlotCall, but through ReadHandleWithIntBoolFn, so an
    /// IntPtr comes back instead of nothing.
    /// </summary>
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleWithIntBoolFn fn, IntPtr self, IntPtr handle, int value1, bool value2) => fn(self, handle, value1, value2);
}

internal static class SetSignedDataCall
{
    internal static void Invoke(NativeEngineBridge.BindTwoHandlesFn fn, IntPtr self, IntPtr handle, IntPtr value1, IntPtr value2) => fn(self, handle, value1, value2);
}

internal static class ComputeHashCall
{
    /// <summary>
    /// The input IntPtr is passed after handle, and the result is a raw IntPtr. No bytes are read
    /// from it and no length is known here.
    /// </summary>
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleWithHandleFn fn, IntPtr self, IntPtr handle, IntPtr value) => fn(self, handle, value);
}

internal static class LoadByName2Call
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class GetValueAt2Call
{
    /// <summary>
    /// Both the argument and the result are int: the index goes in as the third argument and the
    /// entry's int comes back unchanged.
    /// </summary>
    internal static int Invoke(NativeEngineBridge.ReadIntWithIntFn fn, IntPtr self, IntPtr handle, int value) => fn(self, handle, value);
}

internal static class GetTimestampCall
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class GetDurationCall
{
    /// <summary>
    /// Returns the entry's double as received, the same ReadDoubleFn shape as GetElapsedCall and
    /// GetIntervalCall.
    /// </summary>
    internal static double Invoke(NativeEngineBridge.ReadDoubleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class GetElapsedCall
{
    internal static double Invoke(NativeEngineBridge.ReadDoubleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class GetIntervalCall
{
    internal static double Invoke(NativeEngineBridge.ReadDoubleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class GetCaption3Call
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class RewindCall
{
    internal static void Invoke(NativeEngineBridge.ExecuteFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class CreateRootCall
{
    internal static IntPtr Invoke(NativeEngineBridge.QueryHandleFn fn, IntPtr self) => fn(self);
}

internal static class ResolveHandle2Call
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class GetHandleIndexCall
{
    internal static int Invoke(NativeEngineBridge.ReadIntFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class ReleaseHandle3Call
{
    internal static void Invoke(NativeEngineBridge.ExecuteFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class HasNameCall
{
    internal static bool Invoke(NativeEngineBridge.ReadBoolFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class WrapObjectCall
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class CreateFromNameCall
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class CreateEnvelopeViewCall
{
    /// <summary>
    /// After handle come one int and then four doubles, five values in the order (int, d1, d2, d3,
    /// d4), all forwarded as given.
    /// </summary>
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleWithIntFourDoublesFn fn, IntPtr self, IntPtr handle, int value1, double value2, double value3, double value4, double value5) => fn(self, handle, value1, value2, value3, value4, value5);
}

internal static class WrapUnknownCall
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class WrapPointerCall
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class InitializeCall
{
    /// <summary>
    /// NotifyFn takes only self and returns nothing, so no handle is involved and success shows
    /// only as the absence of an exception.
    /// </summary>
    internal static void Invoke(NativeEngineBridge.NotifyFn fn, IntPtr self) => fn(self);
}

internal static class GetHostCall
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class UnbindCall
{
    internal static void Invoke(NativeEngineBridge.ExecuteFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class GetLongValueCall
{
    /// <summary>
    /// Returns the full 64-bit long, with no narrowing to int.
    /// </summary>
    internal static long Invoke(NativeEngineBridge.ReadLongFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class GetStringACall
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class GetStringBCall
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class GetStringCCall
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class GetDoublesCall
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class GetLabel4Call
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class GetFlags2Call
{
    internal static int Invoke(NativeEngineBridge.ReadIntFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class GetChildByIndexCall
{
    /// <summary>
    /// Same ReadHandleIndexFn shape as GetItemHandleCall, with the int index forwarded unchecked
    /// after handle.
    /// </summary>
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleIndexFn fn, IntPtr self, IntPtr handle, int value) => fn(self, handle, value);
}

internal static class GetRootCall
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class GetContainerCall
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class ExecuteQueryCall
{
    /// <summary>
    /// Seven IntPtrs follow handle in positional order, which only the delegate's declaration
    /// fixes. Because all share one type, a misordered call compiles, and the bool result is
    /// returned as is.
    /// </summary>
    internal static bool Invoke(NativeEngineBridge.ReadBoolWithSevenHandlesFn fn, IntPtr self, IntPtr handle, IntPtr value1, IntPtr value2, IntPtr value3, IntPtr value4, IntPtr value5, IntPtr value6, IntPtr value7) => fn(self, handle, value1, value2, value3, value4, value5, value6, value7);
}

internal static class CreateWithOptionsCall
{
    /// <summary>
    /// The arguments after handle are IntPtr, bool, IntPtr, in that order, and an IntPtr result
    /// comes back unchecked.
    /// </summary>
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleWithHandleBoolHandleFn fn, IntPtr self, IntPtr handle, IntPtr value1, bool value2, IntPtr value3) => fn(self, handle, value1, value2, value3);
}

internal static class CreateWithDataCall
{
    /// <summary>
    /// Two IntPtrs follow handle, and the IntPtr result, zero included, is passed back untouched.
    /// </summary>
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleWithTwoHandlesFn fn, IntPtr self, IntPtr handle, IntPtr value1, IntPtr value2) => fn(self, handle, value1, value2);
}

internal static class SetNamedFloatCall
{
    /// <summary>
    /// An IntPtr then a float follow handle, and the float stays 32-bit with no widening on the way
    /// to the entry.
    /// </summary>
    internal static void Invoke(NativeEngineBridge.BindHandleFloatFn fn, IntPtr self, IntPtr handle, IntPtr value1, float value2) => fn(self, handle, value1, value2);
}

internal static class DeleteNativeCall
{
    internal static void Invoke(NativeEngineBridge.ExecuteFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class GetNextCall
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class DestroyNativeCall
{
    /// <summary>
    /// Ends at a void ExecuteFn call that does not clear or track the handle, so the caller decides
    /// what to do with its copy afterwards.
    /// </summary>
    internal static void Invoke(NativeEngineBridge.ExecuteFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}
