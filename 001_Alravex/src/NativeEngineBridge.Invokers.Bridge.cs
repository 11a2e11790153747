/*
 * Every static class here has exactly one method. That method takes a NativeEngineBridge delegate
 * as its first parameter and calls it with the remaining parameters in the order they are
 * declared, with self always first. No class declares a field, so these calls share no state and
 * need no set order; any order or lifetime rule belongs to the delegates' targets. Nothing is
 * checked on the way. A null delegate throws NullReferenceException when invoked, and an exception
 * from the target reaches the caller unchanged.
 */
using System;

// Call proxies of NativeEngineBridge.cs: each invokes the engine entry it is handed with the
// platform handle and the converted arguments, and returns the entry's result.

internal static class ErrorCodeReader
{
    /// <summary>
    /// Unlike every other proxy here, this method is named Read, not Invoke. The int from fn(self)
    /// is returned with no interpretation, so the meaning of zero or negative codes is left to the
    /// caller.
    /// </summary>
    internal static int Read(NativeEngineBridge.ErrorCodeGetter fn, IntPtr self) => fn(self);
}

/// <summary>
/// Passes self, the handle and two pointer values to a BindTwoHandlesFn. value1 and value2 keep
/// their positions, so swapping them at a call site changes what the target receives.
/// </summary>
internal static class BindCallbackInterop
{
    internal static void Invoke(NativeEngineBridge.BindTwoHandlesFn fn, IntPtr self, IntPtr handle, IntPtr value1, IntPtr value2) => fn(self, handle, value1, value2);
}

internal static class QueryPointerInterop
{
    /// <summary>
    /// The int goes to QueryHandleWithIntFn unchecked, so a negative or out-of-range value reaches
    /// the target. A zero IntPtr result is returned without any test here.
    /// </summary>
    internal static IntPtr Invoke(NativeEngineBridge.QueryHandleWithIntFn fn, IntPtr self, int value) => fn(self, value);
}

/// <summary>
/// ExecuteFn returns nothing, so the caller gets no result from this call. ReleaseHandleInterop and
/// ResetInterop have the same body and delegate type.
/// </summary>
internal static class ReleasePointerInterop
{
    internal static void Invoke(NativeEngineBridge.ExecuteFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

/// <summary>
/// The only void proxy here that passes nothing but self; NotifyFn receives no handle and no value.
/// </summary>
internal static class FlushInterop
{
    internal static void Invoke(NativeEngineBridge.NotifyFn fn, IntPtr self) => fn(self);
}

/// <summary>
/// No handle follows self here, and the int comes before the pointer, as SubmitIntHandleFn
/// declares. For example, Invoke(fn, s, 2, p) calls fn(s, 2, p).
/// </summary>
internal static class SetPointerParamInterop
{
    internal static void Invoke(NativeEngineBridge.SubmitIntHandleFn fn, IntPtr self, int value1, IntPtr value2) => fn(self, value1, value2);
}

/// <summary>
/// The uint is forwarded bit for bit with no mask or range check, so both 0 and uint.MaxValue reach
/// the target.
/// </summary>
internal static class SetFlagsInterop
{
    internal static void Invoke(NativeEngineBridge.SubmitUIntFn fn, IntPtr self, uint value) => fn(self, value);
}

/// <summary>
/// Calls a QueryHandleFn with self alone and returns its pointer. The call is the same as in
/// QueryNameInterop, QueryDescriptionInterop, GetRootInterop and the other QueryHandleFn proxies;
/// only the class name differs.
/// </summary>
internal static class QueryLongArrayInterop
{
    internal static IntPtr Invoke(NativeEngineBridge.QueryHandleFn fn, IntPtr self) => fn(self);
}

internal static class QueryNameInterop
{
    internal static IntPtr Invoke(NativeEngineBridge.QueryHandleFn fn, IntPtr self) => fn(self);
}

/// <summary>
/// Uses ReadHandleFn, the delegate shape that many of the Get proxies returning a pointer also use.
/// A zero result is handed back untested.
/// </summary>
internal static class QueryBytesInterop
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

/// <summary>
/// Despite its name, this proxy reads: ReadUIntFn yields a uint that is returned to the caller
/// unchanged.
/// </summary>
internal static class SubmitBytesInterop
{
    internal static uint Invoke(NativeEngineBridge.ReadUIntFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class QueryDescriptionInterop
{
    internal static IntPtr Invoke(NativeEngineBridge.QueryHandleFn fn, IntPtr self) => fn(self);
}

internal static class ReleaseHandleInterop
{
    internal static void Invoke(NativeEngineBridge.ExecuteFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

/// <summary>
/// The int result comes back untouched. GetStatusInterop, GetCountInterop, GetIndexInterop and the
/// other ReadIntFn proxies make the same call.
/// </summary>
internal static class QueryIntInterop
{
    internal static int Invoke(NativeEngineBridge.ReadIntFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class QueryOffsetInterop
{
    /// <summary>
    /// The index goes straight to ReadHandleIndexFn with no bounds check, so whether -1 or an index
    /// past the end is accepted depends on the target.
    /// </summary>
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleIndexFn fn, IntPtr self, IntPtr handle, int value) => fn(self, handle, value);
}

internal static class QueryAddressInterop
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class CreateHandleInterop
{
    /// <summary>
    /// After the handle it passes an int and then a bool, in that order, and returns the pointer
    /// from ReadHandleWithIntBoolFn. The class hex makes the same call.
    /// </summary>
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleWithIntBoolFn fn, IntPtr self, IntPtr handle, int value1, bool value2) => fn(self, handle, value1, value2);
}

internal static class GetNativeHandleInterop
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class SetArgumentsInterop
{
    /// <summary>
    /// BindHandleFn takes self, a handle and one pointer value, in that order.
    /// SetNativeNameInterop, AttachInterop, SetLabelInterop and SetTagInterop share this shape.
    /// </summary>
    internal static void Invoke(NativeEngineBridge.BindHandleFn fn, IntPtr self, IntPtr handle, IntPtr value) => fn(self, handle, value);
}

internal static class GetNativeNameInterop
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class SetNativeNameInterop
{
    internal static void Invoke(NativeEngineBridge.BindHandleFn fn, IntPtr self, IntPtr handle, IntPtr value) => fn(self, handle, value);
}

internal static class GetNativeRefInterop
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class GetStatusInterop
{
    internal static int Invoke(NativeEngineBridge.ReadIntFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class GetCountInterop
{
    /// <summary>
    /// The count is returned as a plain int. Nothing here clamps a negative result, so a caller
    /// that loops on it cannot assume the value is non-negative.
    /// </summary>
    internal static int Invoke(NativeEngineBridge.ReadIntFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class GetItemAtInterop
{
    /// <summary>
    /// The index is not compared with GetCountInterop's result or any other bound before the call.
    /// </summary>
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleIndexFn fn, IntPtr self, IntPtr handle, int value) => fn(self, handle, value);
}

internal static class GetParentInterop
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class SetNamesInterop
{
    /// <summary>
    /// BindIntHandleFn takes the int before the pointer. For example, Invoke(fn, s, h, 1, p) calls
    /// fn(s, h, 1, p).
    /// </summary>
    internal static void Invoke(NativeEngineBridge.BindIntHandleFn fn, IntPtr self, IntPtr handle, int value1, IntPtr value2) => fn(self, handle, value1, value2);
}

internal static class SetNamesWithFlagsInterop
{
    /// <summary>
    /// Takes the same kinds of argument as SetNamesInterop but in reverse order, pointer first and
    /// then int, as BindHandleIntFn declares. Mixing up the two proxies would not compile.
    /// </summary>
    internal static void Invoke(NativeEngineBridge.BindHandleIntFn fn, IntPtr self, IntPtr handle, IntPtr value1, int value2) => fn(self, handle, value1, value2);
}

internal static class GetVectorInterop
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class SetRectInterop
{
    /// <summary>
    /// The five doubles go through in order, value1 to value5. NaN, infinity and negative values
    /// reach the target unchanged because nothing is checked.
    /// </summary>
    internal static void Invoke(NativeEngineBridge.BindFiveDoublesFn fn, IntPtr self, IntPtr handle, double value1, double value2, double value3, double value4, double value5) => fn(self, handle, value1, value2, value3, value4, value5);
}

internal static class GetIndexInterop
{
    internal static int Invoke(NativeEngineBridge.ReadIntFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class SetIndexInterop
{
    /// <summary>
    /// Forwards the int to BindIntFn without a range check.
    /// </summary>
    internal static void Invoke(NativeEngineBridge.BindIntFn fn, IntPtr self, IntPtr handle, int value) => fn(self, handle, value);
}

internal static class GetMaskInterop
{
    /// <summary>
    /// Returns the uint from ReadUIntFn unchanged. GetFlagsInterop, GetMinimumInterop and
    /// GetMaximumInterop make the same call.
    /// </summary>
    internal static uint Invoke(NativeEngineBridge.ReadUIntFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class GetFlagsInterop
{
    internal static uint Invoke(NativeEngineBridge.ReadUIntFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class SetRangeInterop
{
    /// <summary>
    /// Forwards two uints as value1 and then value2. Nothing here checks that value1 is at most
    /// value2, so a call like Invoke(fn, s, h, 9, 3) still reaches the target.
    /// </summary>
    internal static void Invoke(NativeEngineBridge.BindTwoUIntsFn fn, IntPtr self, IntPtr handle, uint value1, uint value2) => fn(self, handle, value1, value2);
}

internal static class GetMinimumInterop
{
    internal static uint Invoke(NativeEngineBridge.ReadUIntFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class GetMaximumInterop
{
    internal static uint Invoke(NativeEngineBridge.ReadUIntFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class SetLimitsInterop
{
    /// <summary>
    /// Same delegate type and call as SetRangeInterop.
    /// </summary>
    internal static void Invoke(NativeEngineBridge.BindTwoUIntsFn fn, IntPtr self, IntPtr handle, uint value1, uint value2) => fn(self, handle, value1, value2);
}

internal static class GetLevelInterop
{
    internal static int Invoke(NativeEngineBridge.ReadIntFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class SetLevelInterop
{
    internal static void Invoke(NativeEngineBridge.BindIntFn fn, IntPtr self, IntPtr handle, int value) => fn(self, handle, value);
}

internal static class GetPriorityInterop
{
    internal static int Invoke(NativeEngineBridge.ReadIntFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class SetPriorityInterop
{
    internal static void Invoke(NativeEngineBridge.BindIntFn fn, IntPtr self, IntPtr handle, int value) => fn(self, handle, value);
}

internal static class AttachInterop
{
    internal static void Invoke(NativeEngineBridge.BindHandleFn fn, IntPtr self, IntPtr handle, IntPtr value) => fn(self, handle, value);
}

internal static class QueryTripleInterop
{
    /// <summary>
    /// Passes the handle and two more pointers to ReadHandleWithTwoHandlesFn and returns its
    /// pointer. IntPtr.Zero in any argument is forwarded, not rejected.
    /// </summary>
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleWithTwoHandlesFn fn, IntPtr self, IntPtr handle, IntPtr value1, IntPtr value2) => fn(self, handle, value1, value2);
}

internal static class GetDefaultPointerInterop
{
    internal static IntPtr Invoke(NativeEngineBridge.QueryHandleFn fn, IntPtr self) => fn(self);
}

internal static class IsEnabledInterop
{
    /// <summary>
    /// Returns the bool from ReadBoolFn as it is. IsVisibleInterop, IsLockedInterop,
    /// IsActiveInterop, IsReadyInterop, IsOpenInterop, IsMutedInterop, IsPausedInterop and
    /// HasFocusInterop make the same call.
    /// </summary>
    internal static bool Invoke(NativeEngineBridge.ReadBoolFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class SetEnabledInterop
{
    /// <summary>
    /// BindBoolFn shape, which every Set proxy here that takes a single bool shares.
    /// </summary>
    internal static void Invoke(NativeEngineBridge.BindBoolFn fn, IntPtr self, IntPtr handle, bool value) => fn(self, handle, value);
}

internal static class GetTargetInterop
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class GetRootInterop
{
    internal static IntPtr Invoke(NativeEngineBridge.QueryHandleFn fn, IntPtr self) => fn(self);
}

internal static class GetChildInterop
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class GetLabelInterop
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class SetLabelInterop
{
    internal static void Invoke(NativeEngineBridge.BindHandleFn fn, IntPtr self, IntPtr handle, IntPtr value) => fn(self, handle, value);
}

internal static class SetOpacityInterop
{
    /// <summary>
    /// The double is not clamped, so 1.5 or -0.2 reaches the target unchanged.
    /// </summary>
    internal static void Invoke(NativeEngineBridge.BindDoubleFn fn, IntPtr self, IntPtr handle, double value) => fn(self, handle, value);
}

internal static class GetOpacityInterop
{
    /// <summary>
    /// Returns the target's double with no rounding or range check.
    /// </summary>
    internal static double Invoke(NativeEngineBridge.ReadDoubleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class SetScaleInterop
{
    internal static void Invoke(NativeEngineBridge.BindDoubleFn fn, IntPtr self, IntPtr handle, double value) => fn(self, handle, value);
}

internal static class GetScaleInterop
{
    internal static double Invoke(NativeEngineBridge.ReadDoubleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class GetCursorInterop
{
    internal static IntPtr Invoke(NativeEngineBridge.QueryHandleFn fn, IntPtr self) => fn(self);
}

internal static class GetBoundsInterop
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class SetRotationInterop
{
    internal static void Invoke(NativeEngineBridge.BindDoubleFn fn, IntPtr self, IntPtr handle, double value) => fn(self, handle, value);
}

internal static class GetRotationInterop
{
    internal static double Invoke(NativeEngineBridge.ReadDoubleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class SetDepthInterop
{
    internal static void Invoke(NativeEngineBridge.BindDoubleFn fn, IntPtr self, IntPtr handle, double value) => fn(self, handle, value);
}

internal static class GetDepthInterop
{
    internal static double Invoke(NativeEngineBridge.ReadDoubleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class GetDefaultTextureInterop
{
    internal static IntPtr Invoke(NativeEngineBridge.QueryHandleFn fn, IntPtr self) => fn(self);
}

internal static class GetTextureInterop
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class GetAlphaInterop
{
    internal static double Invoke(NativeEngineBridge.ReadDoubleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class SetAlphaInterop
{
    internal static void Invoke(NativeEngineBridge.BindDoubleFn fn, IntPtr self, IntPtr handle, double value) => fn(self, handle, value);
}

internal static class GetSpeedInterop
{
    internal static double Invoke(NativeEngineBridge.ReadDoubleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class SetSpeedInterop
{
    internal static void Invoke(NativeEngineBridge.BindDoubleFn fn, IntPtr self, IntPtr handle, double value) => fn(self, handle, value);
}

internal static class GetMaterialInterop
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class SetLayerInterop
{
    internal static void Invoke(NativeEngineBridge.BindIntFn fn, IntPtr self, IntPtr handle, int value) => fn(self, handle, value);
}

internal static class GetLayerInterop
{
    internal static int Invoke(NativeEngineBridge.ReadIntFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class SetSizeInterop
{
    /// <summary>
    /// Forwards two doubles in order through BindTwoDoublesFn. Negative or NaN values are not
    /// filtered here.
    /// </summary>
    internal static void Invoke(NativeEngineBridge.BindTwoDoublesFn fn, IntPtr self, IntPtr handle, double value1, double value2) => fn(self, handle, value1, value2);
}

internal static class GetSizeVectorInterop
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class SetTagInterop
{
    internal static void Invoke(NativeEngineBridge.BindHandleFn fn, IntPtr self, IntPtr handle, IntPtr value) => fn(self, handle, value);
}

internal static class GetTagInterop
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class SetWeightInterop
{
    /// <summary>
    /// Passes a double and then a bool through BindDoubleBoolFn. GetWeightInterop takes a bool of
    /// its own as an input.
    /// </summary>
    internal static void Invoke(NativeEngineBridge.BindDoubleBoolFn fn, IntPtr self, IntPtr handle, double value1, bool value2) => fn(self, handle, value1, value2);
}

internal static class GetWeightInterop
{
    /// <summary>
    /// Here the bool is an input to ReadDoubleWithBoolFn, not part of the result; the double from
    /// the target is returned unchanged.
    /// </summary>
    internal static double Invoke(NativeEngineBridge.ReadDoubleWithBoolFn fn, IntPtr self, IntPtr handle, bool value) => fn(self, handle, value);
}

internal static class IsVisibleInterop
{
    internal static bool Invoke(NativeEngineBridge.ReadBoolFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class SetVisibleInterop
{
    internal static void Invoke(NativeEngineBridge.BindBoolFn fn, IntPtr self, IntPtr handle, bool value) => fn(self, handle, value);
}

internal static class ResetInterop
{
    /// <summary>
    /// Same body as ReleasePointerInterop. The caller gets no result.
    /// </summary>
    internal static void Invoke(NativeEngineBridge.ExecuteFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class GetCapacityInterop
{
    internal static int Invoke(NativeEngineBridge.ReadIntFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class GetSlotInterop
{
    /// <summary>
    /// The index goes unchecked into ReadHandleIndexFn, as in GetItemAtInterop and
    /// QueryOffsetInterop.
    /// </summary>
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleIndexFn fn, IntPtr self, IntPtr handle, int value) => fn(self, handle, value);
}

internal static class IsLockedInterop
{
    internal static bool Invoke(NativeEngineBridge.ReadBoolFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class SetLockedInterop
{
    internal static void Invoke(NativeEngineBridge.BindBoolFn fn, IntPtr self, IntPtr handle, bool value) => fn(self, handle, value);
}

internal static class GetTimeInterop
{
    internal static double Invoke(NativeEngineBridge.ReadDoubleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class SetTimeInterop
{
    /// <summary>
    /// Forwards the double as it is; negative or NaN values are not rejected here.
    /// </summary>
    internal static void Invoke(NativeEngineBridge.BindDoubleFn fn, IntPtr self, IntPtr handle, double value) => fn(self, handle, value);
}

internal static class GetSourceInterop
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class SetOffsetInterop
{
    internal static void Invoke(NativeEngineBridge.BindDoubleFn fn, IntPtr self, IntPtr handle, double value) => fn(self, handle, value);
}

internal static class GetOffsetInterop
{
    internal static double Invoke(NativeEngineBridge.ReadDoubleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class GetEmptyInterop
{
    /// <summary>
    /// A QueryHandleFn proxy like GetRootInterop; nothing here tests whether the returned pointer
    /// is zero.
    /// </summary>
    internal static IntPtr Invoke(NativeEngineBridge.QueryHandleFn fn, IntPtr self) => fn(self);
}

internal static class SetFocusInterop
{
    internal static void Invoke(NativeEngineBridge.BindBoolFn fn, IntPtr self, IntPtr handle, bool value) => fn(self, handle, value);
}

internal static class HasFocusInterop
{
    internal static bool Invoke(NativeEngineBridge.ReadBoolFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class GetStepInterop
{
    internal static double Invoke(NativeEngineBridge.ReadDoubleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class SetStepInterop
{
    internal static void Invoke(NativeEngineBridge.BindDoubleFn fn, IntPtr self, IntPtr handle, double value) => fn(self, handle, value);
}

internal static class GetLimitInterop
{
    internal static double Invoke(NativeEngineBridge.ReadDoubleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class SetLimitInterop
{
    internal static void Invoke(NativeEngineBridge.BindDoubleFn fn, IntPtr self, IntPtr handle, double value) => fn(self, handle, value);
}

internal static class GetIdentityInterop
{
    internal static IntPtr Invoke(NativeEngineBridge.QueryHandleFn fn, IntPtr self) => fn(self);
}

internal static class IsActiveInterop
{
    internal static bool Invoke(NativeEngineBridge.ReadBoolFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class SetActiveInterop
{
    internal static void Invoke(NativeEngineBridge.BindBoolFn fn, IntPtr self, IntPtr handle, bool value) => fn(self, handle, value);
}

internal static class GetRatioInterop
{
    internal static double Invoke(NativeEngineBridge.ReadDoubleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class SetRatioInterop
{
    internal static void Invoke(NativeEngineBridge.BindDoubleFn fn, IntPtr self, IntPtr handle, double value) => fn(self, handle, value);
}

internal static class GetGainInterop
{
    internal static double Invoke(NativeEngineBridge.ReadDoubleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class SetGainInterop
{
    internal static void Invoke(NativeEngineBridge.BindDoubleFn fn, IntPtr self, IntPtr handle, double value) => fn(self, handle, value);
}

internal static class IsReadyInterop
{
    internal static bool Invoke(NativeEngineBridge.ReadBoolFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class SetReadyInterop
{
    internal static void Invoke(NativeEngineBridge.BindBoolFn fn, IntPtr self, IntPtr handle, bool value) => fn(self, handle, value);
}

internal static class GetOwnerInterop
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class GetRegistryInterop
{
    internal static IntPtr Invoke(NativeEngineBridge.QueryHandleFn fn, IntPtr self) => fn(self);
}

internal static class IsOpenInterop
{
    internal static bool Invoke(NativeEngineBridge.ReadBoolFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class SetOpenInterop
{
    internal static void Invoke(NativeEngineBridge.BindBoolFn fn, IntPtr self, IntPtr handle, bool value) => fn(self, handle, value);
}

internal static class GetVolumeInterop
{
    internal static double Invoke(NativeEngineBridge.ReadDoubleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class SetVolumeInterop
{
    internal static void Invoke(NativeEngineBridge.BindDoubleFn fn, IntPtr self, IntPtr handle, double value) => fn(self, handle, value);
}

internal static class IsMutedInterop
{
    internal static bool Invoke(NativeEngineBridge.ReadBoolFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class SetMutedInterop
{
    internal static void Invoke(NativeEngineBridge.BindBoolFn fn, IntPtr self, IntPtr handle, bool value) => fn(self, handle, value);
}

internal static class IsPausedInterop
{
    internal static bool Invoke(NativeEngineBridge.ReadBoolFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class SetPausedInterop
{
    internal static void Invoke(NativeEngineBridge.BindBoolFn fn, IntPtr self, IntPtr handle, bool value) => fn(self, handle, value);
}

internal static class GetSnapshotInterop
{
    internal static IntPtr Invoke(NativeEngineBridge.QueryHandleFn fn, IntPtr self) => fn(self);
}

internal static class GetRevisionInterop
{
    /// <summary>
    /// Returns the int from ReadIntFn unchanged; no range or sign rule is applied here.
    /// </summary>
    internal static int Invoke(NativeEngineBridge.ReadIntFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class SetRevisionInterop
{
    /// <summary>
    /// The last BindIntFn setter in this group. The int is passed with no range check, so negative
    /// values reach the target.
    /// </summary>
    internal static void Invoke(NativeEngineBridge.BindIntFn fn, IntPtr self, IntPtr handle, int value) => fn(self, handle, value);
}
