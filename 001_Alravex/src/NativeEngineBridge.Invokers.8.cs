/*
 * Routes engine calls through stateless static classes, each with one Invoke that calls the
 * supplied delegate with self first and every other argument in its declared order. Many classes
 * come in pairs whose delegates differ only in direction, such as ReadIntFn returning an int for a
 * handle and BindIntFn taking one. The code ties such a pair together only through the delegates a
 * caller passes. There are no fields, caches or locks, so calls share nothing at this layer and
 * any order between a read and a write is up to the callers. Results and exceptions pass back
 * unchanged.
 */
using System;

// Call proxies of NativeEngineBridge.8.cs: each invokes the engine entry it is handed with the
// platform handle and the converted arguments, and returns the entry's result.

internal static class ReadObjectArrayInvoker
{
    /// <summary>
    /// GetObjectNameInvoker, GetObjectTagInvoker and many other handle readers below share this
    /// ReadHandleFn body. The pointer result comes back without a check, even when it is
    /// IntPtr.Zero.
    /// </summary>
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class InvokeDoubleArrayPairInvoker
{
    /// <summary>
    /// After handle come an int, a pointer, another int and a double. The compiler catches a
    /// pointer placed in an int slot, but not a swap of value1 and value3, since both are int.
    /// </summary>
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleWithIntHandleIntDoubleFn fn, IntPtr self, IntPtr handle, int value1, IntPtr value2, int value3, double value4) => fn(self, handle, value1, value2, value3, value4);
}

internal static class InvokeLargeTransformInvoker
{
    /// <summary>
    /// Eleven arguments follow self, with no object handle: value1 int, value2 pointer, value3 to
    /// value6 doubles, value7 and value8 ints, value9 pointer, value10 int, value11 double. For
    /// example, Invoke(fn, s, 1, p, a, b, c, d, 3, 4, q, 5, e) reaches the entry as fn(s, 1, p, a,
    /// b, c, d, 3, 4, q, 5, e). Within each run of same-typed values, only position tells them
    /// apart.
    /// </summary>
    internal static IntPtr Invoke(NativeEngineBridge.QueryHandleWithIntHandleFourDoublesTwoIntsHandleIntDoubleFn fn, IntPtr self, int value1, IntPtr value2, double value3, double value4, double value5, double value6, int value7, int value8, IntPtr value9, int value10, double value11) => fn(self, value1, value2, value3, value4, value5, value6, value7, value8, value9, value10, value11);
}

internal static class GetNativeStatusInvoker
{
    /// <summary>
    /// QueryHandleFn takes only self. GetDefaultHandle2Invoker, GetRootHandle3Invoker,
    /// GetActiveHandleInvoker and the session readers below share this exact body.
    /// </summary>
    internal static IntPtr Invoke(NativeEngineBridge.QueryHandleFn fn, IntPtr self) => fn(self);
}

internal static class GetObjectNameInvoker
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class SetObjectNameInvoker
{
    /// <summary>
    /// BindHandleFn passes a pointer after handle and returns nothing. SetObjectTagInvoker,
    /// SetObjectLabelInvoker, SetObjectOwnerInvoker and many setters further down share this body,
    /// so the bound entry alone decides what changes.
    /// </summary>
    internal static void Invoke(NativeEngineBridge.BindHandleFn fn, IntPtr self, IntPtr handle, IntPtr value) => fn(self, handle, value);
}

internal static class GetObjectTagInvoker
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class SetObjectTagInvoker
{
    internal static void Invoke(NativeEngineBridge.BindHandleFn fn, IntPtr self, IntPtr handle, IntPtr value) => fn(self, handle, value);
}

internal static class GetObjectIndexInvoker
{
    /// <summary>
    /// The int comes straight from ReadIntFn. GetObjectSizeInvoker and GetObjectOffsetInvoker
    /// instead return pointer-sized IntPtr values, which need converting before integer arithmetic.
    /// </summary>
    internal static int Invoke(NativeEngineBridge.ReadIntFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class SetObjectIndexInvoker
{
    /// <summary>
    /// BindIntFn forwards the int unchecked, so a negative value such as -1 reaches the entry as
    /// given.
    /// </summary>
    internal static void Invoke(NativeEngineBridge.BindIntFn fn, IntPtr self, IntPtr handle, int value) => fn(self, handle, value);
}

internal static class GetObjectCountInvoker
{
    internal static int Invoke(NativeEngineBridge.ReadIntFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class SetObjectCountInvoker
{
    internal static void Invoke(NativeEngineBridge.BindIntFn fn, IntPtr self, IntPtr handle, int value) => fn(self, handle, value);
}

internal static class GetObjectHandleInvoker
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class GetObjectPointerInvoker
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class IsObjectEnabledInvoker
{
    /// <summary>
    /// ReadBoolFn returns the entry's bool. IsObjectVisibleInvoker, IsObjectActiveInvoker,
    /// IsObjectDirtyInvoker and the other bool readers here share the same body.
    /// </summary>
    internal static bool Invoke(NativeEngineBridge.ReadBoolFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class SetObjectEnabledInvoker
{
    /// <summary>
    /// BindBoolFn takes one bool after handle and returns nothing. SetObjectLockedInvoker,
    /// SetObjectVisibleInvoker and the other bool setters have the same body.
    /// </summary>
    internal static void Invoke(NativeEngineBridge.BindBoolFn fn, IntPtr self, IntPtr handle, bool value) => fn(self, handle, value);
}

internal static class GetObjectLabelInvoker
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class SetObjectLabelInvoker
{
    internal static void Invoke(NativeEngineBridge.BindHandleFn fn, IntPtr self, IntPtr handle, IntPtr value) => fn(self, handle, value);
}

internal static class GetObjectTitleInvoker
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class GetObjectSizeInvoker
{
    /// <summary>
    /// The result comes back as IntPtr. In a 64-bit process, ToInt32 throws OverflowException for
    /// values beyond the Int32 range, while ToInt64 never throws.
    /// </summary>
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class HasObjectKeyInvoker
{
    internal static bool Invoke(NativeEngineBridge.ReadBoolWithHandleFn fn, IntPtr self, IntPtr handle, IntPtr value) => fn(self, handle, value);
}

internal static class GetObjectOffsetInvoker
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class GetDefaultHandle2Invoker
{
    internal static IntPtr Invoke(NativeEngineBridge.QueryHandleFn fn, IntPtr self) => fn(self);
}

internal static class GetObjectVersionInvoker
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class SetObjectOwnerInvoker
{
    internal static void Invoke(NativeEngineBridge.BindHandleFn fn, IntPtr self, IntPtr handle, IntPtr value) => fn(self, handle, value);
}

internal static class GetObjectNamesInvoker
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class ClearObjectInvoker
{
    internal static void Invoke(NativeEngineBridge.ExecuteFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class SetObjectTimestampInvoker
{
    /// <summary>
    /// The value is a 64-bit long, in the same BindLongFn body as SetObjectLimitInvoker. An int
    /// passed by a caller widens with no loss.
    /// </summary>
    internal static void Invoke(NativeEngineBridge.BindLongFn fn, IntPtr self, IntPtr handle, long value) => fn(self, handle, value);
}

internal static class SetObjectIdsInvoker
{
    internal static void Invoke(NativeEngineBridge.BindHandleFn fn, IntPtr self, IntPtr handle, IntPtr value) => fn(self, handle, value);
}

internal static class GetObjectIdsInvoker
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class GetRootHandle3Invoker
{
    internal static IntPtr Invoke(NativeEngineBridge.QueryHandleFn fn, IntPtr self) => fn(self);
}

internal static class ContainsObjectNameInvoker
{
    internal static bool Invoke(NativeEngineBridge.ReadBoolWithHandleFn fn, IntPtr self, IntPtr handle, IntPtr value) => fn(self, handle, value);
}

internal static class GetObjectValueInvoker
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleWithHandleFn fn, IntPtr self, IntPtr handle, IntPtr value) => fn(self, handle, value);
}

internal static class SetObjectValueInvoker
{
    /// <summary>
    /// value1 and value2 are both IntPtr, so swapping them at a call site compiles and reaches the
    /// entry reversed.
    /// </summary>
    internal static void Invoke(NativeEngineBridge.BindTwoHandlesFn fn, IntPtr self, IntPtr handle, IntPtr value1, IntPtr value2) => fn(self, handle, value1, value2);
}

internal static class GetObjectKeysInvoker
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class RemoveObjectKeyInvoker
{
    internal static void Invoke(NativeEngineBridge.BindHandleFn fn, IntPtr self, IntPtr handle, IntPtr value) => fn(self, handle, value);
}

internal static class CommitObjectInvoker
{
    internal static void Invoke(NativeEngineBridge.ExecuteFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class GetActiveHandleInvoker
{
    internal static IntPtr Invoke(NativeEngineBridge.QueryHandleFn fn, IntPtr self) => fn(self);
}

internal static class DisposeObjectInvoker
{
    internal static void Invoke(NativeEngineBridge.ExecuteFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class IsObjectValidInvoker
{
    internal static bool Invoke(NativeEngineBridge.ReadBoolFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class SetGlobalNameInvoker
{
    internal static void Invoke(NativeEngineBridge.ExecuteFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class GetGlobalTimestampInvoker
{
    /// <summary>
    /// QueryLongFn returns a 64-bit value computed from self alone, with no object handle.
    /// </summary>
    internal static long Invoke(NativeEngineBridge.QueryLongFn fn, IntPtr self) => fn(self);
}

internal static class SetGlobalTimestampInvoker
{
    internal static void Invoke(NativeEngineBridge.SubmitLongFn fn, IntPtr self, long value) => fn(self, value);
}

internal static class GetGlobalCounterInvoker
{
    /// <summary>
    /// The value comes back as a long, but SetGlobalCounterInvoker below takes only an int, so
    /// passing one into the other needs an explicit cast. Unchecked, 4294967297L becomes 1 because
    /// the upper 32 bits are dropped; in a checked context the cast throws OverflowException.
    /// </summary>
    internal static long Invoke(NativeEngineBridge.QueryLongFn fn, IntPtr self) => fn(self);
}

internal static class SetGlobalCounterInvoker
{
    internal static void Invoke(NativeEngineBridge.SubmitIntFn fn, IntPtr self, int value) => fn(self, value);
}

internal static class SetGlobalModeInvoker
{
    /// <summary>
    /// SubmitIntFn takes self and an int with no handle, the same body as SetGlobalCounterInvoker
    /// and SetGlobalFlagsInvoker. GetGlobalModeInvoker returns an int through QueryIntFn, so values
    /// round-trip at the same width.
    /// </summary>
    internal static void Invoke(NativeEngineBridge.SubmitIntFn fn, IntPtr self, int value) => fn(self, value);
}

internal static class SetGlobalRangeInvoker
{
    /// <summary>
    /// SetGlobalBoundsInvoker below is identical: both forward a handle and a pointer through
    /// BindHandleFn, and neither reads what the pointer refers to.
    /// </summary>
    internal static void Invoke(NativeEngineBridge.BindHandleFn fn, IntPtr self, IntPtr handle, IntPtr value) => fn(self, handle, value);
}

internal static class SetGlobalBoundsInvoker
{
    internal static void Invoke(NativeEngineBridge.BindHandleFn fn, IntPtr self, IntPtr handle, IntPtr value) => fn(self, handle, value);
}

internal static class GetObjectBaseInvoker
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class GetGlobalModeInvoker
{
    internal static int Invoke(NativeEngineBridge.QueryIntFn fn, IntPtr self) => fn(self);
}

internal static class SetGlobalFlagsInvoker
{
    internal static void Invoke(NativeEngineBridge.SubmitIntFn fn, IntPtr self, int value) => fn(self, value);
}

internal static class FormatObjectValueInvoker
{
    /// <summary>
    /// GetObjectValueInvoker and AttachObjectHandleInvoker share this ReadHandleWithHandleFn shape:
    /// two pointers in, one pointer out.
    /// </summary>
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleWithHandleFn fn, IntPtr self, IntPtr handle, IntPtr value) => fn(self, handle, value);
}

internal static class SetObjectSlotInvoker
{
    /// <summary>
    /// A long and then an int follow handle. GetObjectSlotInvoker below returns a single long
    /// through ReadLongFn.
    /// </summary>
    internal static void Invoke(NativeEngineBridge.BindLongIntFn fn, IntPtr self, IntPtr handle, long value1, int value2) => fn(self, handle, value1, value2);
}

internal static class GetObjectSlotInvoker
{
    internal static long Invoke(NativeEngineBridge.ReadLongFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class ResetObject3Invoker
{
    internal static void Invoke(NativeEngineBridge.ExecuteFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class SetObjectLimitInvoker
{
    internal static void Invoke(NativeEngineBridge.BindLongFn fn, IntPtr self, IntPtr handle, long value) => fn(self, handle, value);
}

internal static class WriteObjectBytesInvoker
{
    /// <summary>
    /// After handle come a pointer and two ints. Because the two ints share a type, both Invoke(fn,
    /// s, h, buf, 0, 16) and Invoke(fn, s, h, buf, 16, 0) compile and reach the entry as written.
    /// </summary>
    internal static void Invoke(NativeEngineBridge.BindHandleTwoIntsFn fn, IntPtr self, IntPtr handle, IntPtr value1, int value2, int value3) => fn(self, handle, value1, value2, value3);
}

internal static class ReadObjectBytesInvoker
{
    /// <summary>
    /// ReadHandleIndexFn pairs handle with an int, the same shape as GetHandleByNameAndIndexInvoker
    /// and NativeGetStringAt.
    /// </summary>
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleIndexFn fn, IntPtr self, IntPtr handle, int value) => fn(self, handle, value);
}

internal static class SetObjectAddressInvoker
{
    /// <summary>
    /// The value is an IntPtr, so its width follows the process: 32 bits in a 32-bit process, 64 in
    /// a 64-bit one. SetObjectStrideInvoker, SetObjectLengthInvoker, SetObjectCapacityInvoker,
    /// SetObjectAlignmentInvoker and SetObjectBaseInvoker forward it the same way.
    /// </summary>
    internal static void Invoke(NativeEngineBridge.BindHandleFn fn, IntPtr self, IntPtr handle, IntPtr value) => fn(self, handle, value);
}

internal static class SetObjectStrideInvoker
{
    internal static void Invoke(NativeEngineBridge.BindHandleFn fn, IntPtr self, IntPtr handle, IntPtr value) => fn(self, handle, value);
}

internal static class SetObjectLengthInvoker
{
    internal static void Invoke(NativeEngineBridge.BindHandleFn fn, IntPtr self, IntPtr handle, IntPtr value) => fn(self, handle, value);
}

internal static class GetHandleInfoInvoker
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class SetObjectCapacityInvoker
{
    internal static void Invoke(NativeEngineBridge.BindHandleFn fn, IntPtr self, IntPtr handle, IntPtr value) => fn(self, handle, value);
}

internal static class SetObjectAlignmentInvoker
{
    internal static void Invoke(NativeEngineBridge.BindHandleFn fn, IntPtr self, IntPtr handle, IntPtr value) => fn(self, handle, value);
}

internal static class SetObjectBaseInvoker
{
    internal static void Invoke(NativeEngineBridge.BindHandleFn fn, IntPtr self, IntPtr handle, IntPtr value) => fn(self, handle, value);
}

internal static class GetHandleMappingInvoker
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class SetGlobalLabelInvoker
{
    /// <summary>
    /// ExecuteFn takes self and one pointer. GetGlobalLabelInvoker below reads through
    /// QueryHandleFn with self alone.
    /// </summary>
    internal static void Invoke(NativeEngineBridge.ExecuteFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class GetGlobalLabelInvoker
{
    internal static IntPtr Invoke(NativeEngineBridge.QueryHandleFn fn, IntPtr self) => fn(self);
}

internal static class GetGlobalHandleInvoker
{
    internal static IntPtr Invoke(NativeEngineBridge.QueryHandleFn fn, IntPtr self) => fn(self);
}

internal static class IsObjectLockedInvoker
{
    internal static bool Invoke(NativeEngineBridge.ReadBoolFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class SetObjectLockedInvoker
{
    internal static void Invoke(NativeEngineBridge.BindBoolFn fn, IntPtr self, IntPtr handle, bool value) => fn(self, handle, value);
}

internal static class IsObjectVisibleInvoker
{
    internal static bool Invoke(NativeEngineBridge.ReadBoolFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class SetObjectVisibleInvoker
{
    internal static void Invoke(NativeEngineBridge.BindBoolFn fn, IntPtr self, IntPtr handle, bool value) => fn(self, handle, value);
}

internal static class GetSessionHandle2Invoker
{
    internal static IntPtr Invoke(NativeEngineBridge.QueryHandleFn fn, IntPtr self) => fn(self);
}

internal static class GetSessionStateInvoker
{
    internal static IntPtr Invoke(NativeEngineBridge.QueryHandleFn fn, IntPtr self) => fn(self);
}

internal static class GetObjectPriorityInvoker
{
    internal static int Invoke(NativeEngineBridge.ReadIntFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class SetObjectPriorityInvoker
{
    internal static void Invoke(NativeEngineBridge.BindIntFn fn, IntPtr self, IntPtr handle, int value) => fn(self, handle, value);
}

internal static class GetObjectLevelInvoker
{
    internal static int Invoke(NativeEngineBridge.ReadIntFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class SetObjectLevelInvoker
{
    internal static void Invoke(NativeEngineBridge.BindIntFn fn, IntPtr self, IntPtr handle, int value) => fn(self, handle, value);
}

internal static class GetSessionCountInvoker
{
    internal static IntPtr Invoke(NativeEngineBridge.QueryHandleFn fn, IntPtr self) => fn(self);
}

internal static class GetObjectWeightInvoker
{
    internal static int Invoke(NativeEngineBridge.ReadIntFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class SetObjectWeightInvoker
{
    internal static void Invoke(NativeEngineBridge.BindIntFn fn, IntPtr self, IntPtr handle, int value) => fn(self, handle, value);
}

internal static class GetObjectRankInvoker
{
    internal static int Invoke(NativeEngineBridge.ReadIntFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class SetObjectRankInvoker
{
    internal static void Invoke(NativeEngineBridge.BindIntFn fn, IntPtr self, IntPtr handle, int value) => fn(self, handle, value);
}

internal static class GetObjectGroupInvoker
{
    internal static int Invoke(NativeEngineBridge.ReadIntFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class SetObjectGroupInvoker
{
    internal static void Invoke(NativeEngineBridge.BindIntFn fn, IntPtr self, IntPtr handle, int value) => fn(self, handle, value);
}

internal static class GetObjectOrderInvoker
{
    internal static int Invoke(NativeEngineBridge.ReadIntFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class SetObjectOrderInvoker
{
    internal static void Invoke(NativeEngineBridge.BindIntFn fn, IntPtr self, IntPtr handle, int value) => fn(self, handle, value);
}

internal static class IsObjectActiveInvoker
{
    internal static bool Invoke(NativeEngineBridge.ReadBoolFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class SetObjectActiveInvoker
{
    internal static void Invoke(NativeEngineBridge.BindBoolFn fn, IntPtr self, IntPtr handle, bool value) => fn(self, handle, value);
}

internal static class IsObjectDirtyInvoker
{
    internal static bool Invoke(NativeEngineBridge.ReadBoolFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class SetObjectDirtyInvoker
{
    internal static void Invoke(NativeEngineBridge.BindBoolFn fn, IntPtr self, IntPtr handle, bool value) => fn(self, handle, value);
}

internal static class IsObjectHiddenInvoker
{
    internal static bool Invoke(NativeEngineBridge.ReadBoolFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class SetObjectHiddenInvoker
{
    internal static void Invoke(NativeEngineBridge.BindBoolFn fn, IntPtr self, IntPtr handle, bool value) => fn(self, handle, value);
}

internal static class GetSessionModeInvoker
{
    internal static IntPtr Invoke(NativeEngineBridge.QueryHandleFn fn, IntPtr self) => fn(self);
}

internal static class IsObjectReadOnlyInvoker
{
    internal static bool Invoke(NativeEngineBridge.ReadBoolFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class SetObjectReadOnlyInvoker
{
    internal static void Invoke(NativeEngineBridge.BindBoolFn fn, IntPtr self, IntPtr handle, bool value) => fn(self, handle, value);
}

internal static class GetSessionFlagsInvoker
{
    internal static IntPtr Invoke(NativeEngineBridge.QueryHandleFn fn, IntPtr self) => fn(self);
}

internal static class GetObjectScaleInvoker
{
    /// <summary>
    /// The double from ReadDoubleFn comes back unchanged, NaN and infinity included.
    /// SetObjectScaleInvoker passes a double back through BindDoubleFn at full precision.
    /// </summary>
    internal static double Invoke(NativeEngineBridge.ReadDoubleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class SetObjectScaleInvoker
{
    internal static void Invoke(NativeEngineBridge.BindDoubleFn fn, IntPtr self, IntPtr handle, double value) => fn(self, handle, value);
}

internal static class GetObjectCaptionInvoker
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class SetObjectCaptionInvoker
{
    internal static void Invoke(NativeEngineBridge.BindHandleFn fn, IntPtr self, IntPtr handle, IntPtr value) => fn(self, handle, value);
}

internal static class GetSessionLimitInvoker
{
    internal static IntPtr Invoke(NativeEngineBridge.QueryHandleFn fn, IntPtr self) => fn(self);
}

internal static class GetObjectDepthInvoker
{
    internal static int Invoke(NativeEngineBridge.ReadIntFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class SetObjectDepthInvoker
{
    internal static void Invoke(NativeEngineBridge.BindIntFn fn, IntPtr self, IntPtr handle, int value) => fn(self, handle, value);
}

internal static class GetSessionTimeoutInvoker
{
    internal static IntPtr Invoke(NativeEngineBridge.QueryHandleFn fn, IntPtr self) => fn(self);
}

internal static class GetObjectAliasInvoker
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class SetObjectAliasInvoker
{
    internal static void Invoke(NativeEngineBridge.BindHandleFn fn, IntPtr self, IntPtr handle, IntPtr value) => fn(self, handle, value);
}

internal static class GetObjectDescriptionInvoker
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class SetObjectDescriptionInvoker
{
    internal static void Invoke(NativeEngineBridge.BindHandleFn fn, IntPtr self, IntPtr handle, IntPtr value) => fn(self, handle, value);
}

internal static class IsObjectMarkedInvoker
{
    internal static bool Invoke(NativeEngineBridge.ReadBoolFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class SetObjectMarkedInvoker
{
    internal static void Invoke(NativeEngineBridge.BindBoolFn fn, IntPtr self, IntPtr handle, bool value) => fn(self, handle, value);
}

internal static class OpenNamedHandleInvoker
{
    /// <summary>
    /// NativeOpenByPath has the same ReadHandleWithHandleBoolFn shape: a pointer and then a bool
    /// after handle.
    /// </summary>
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleWithHandleBoolFn fn, IntPtr self, IntPtr handle, IntPtr value1, bool value2) => fn(self, handle, value1, value2);
}

internal static class AttachObjectHandleInvoker
{
    /// <summary>
    /// A pointer comes back through ReadHandleWithHandleFn. DetachObjectHandleInvoker below instead
    /// passes a pointer through BindHandleFn and returns nothing.
    /// </summary>
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleWithHandleFn fn, IntPtr self, IntPtr handle, IntPtr value) => fn(self, handle, value);
}

internal static class DetachObjectHandleInvoker
{
    internal static void Invoke(NativeEngineBridge.BindHandleFn fn, IntPtr self, IntPtr handle, IntPtr value) => fn(self, handle, value);
}

internal static class ScaleValueInvoker
{
    /// <summary>
    /// ConvertValueInvoker has the identical QueryDoubleWithDoubleTwoIntsFn body. Both take a
    /// double and two ints with no handle, and swapping the two ints compiles unnoticed.
    /// </summary>
    internal static double Invoke(NativeEngineBridge.QueryDoubleWithDoubleTwoIntsFn fn, IntPtr self, double value1, int value2, int value3) => fn(self, value1, value2, value3);
}

internal static class ConvertValueInvoker
{
    internal static double Invoke(NativeEngineBridge.QueryDoubleWithDoubleTwoIntsFn fn, IntPtr self, double value1, int value2, int value3) => fn(self, value1, value2, value3);
}

internal static class NormalizeIndexInvoker
{
    /// <summary>
    /// QueryIntWithIntFn turns one int into another from self alone. Any change to the value
    /// happens in the entry, since this method only forwards.
    /// </summary>
    internal static int Invoke(NativeEngineBridge.QueryIntWithIntFn fn, IntPtr self, int value) => fn(self, value);
}

internal static class BlendValuesInvoker
{
    /// <summary>
    /// InterpolateValuesInvoker has the identical QueryDoubleWithFourDoublesFn body. The four
    /// doubles keep their positions, so Invoke(fn, s, 0, 10, 0.5, 1) reaches the entry as fn(s, 0,
    /// 10, 0.5, 1).
    /// </summary>
    internal static double Invoke(NativeEngineBridge.QueryDoubleWithFourDoublesFn fn, IntPtr self, double value1, double value2, double value3, double value4) => fn(self, value1, value2, value3, value4);
}

internal static class InterpolateValuesInvoker
{
    internal static double Invoke(NativeEngineBridge.QueryDoubleWithFourDoublesFn fn, IntPtr self, double value1, double value2, double value3, double value4) => fn(self, value1, value2, value3, value4);
}

internal static class WrapScalarArrayInvoker
{
    /// <summary>
    /// QueryHandleWithDoubleFn takes one double after self and returns a pointer, with no object
    /// handle.
    /// </summary>
    internal static IntPtr Invoke(NativeEngineBridge.QueryHandleWithDoubleFn fn, IntPtr self, double value) => fn(self, value);
}

internal static class GetDefaultStateInvoker
{
    internal static IntPtr Invoke(NativeEngineBridge.QueryHandleFn fn, IntPtr self) => fn(self);
}

internal static class GetHandleByNameInvoker
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class GetHandleByIndexInvoker
{
    /// <summary>
    /// GetHandleByNameInvoker and GetHandleByKeyInvoker pass a handle through ReadHandleFn, but
    /// this lookup passes only an int after self.
    /// </summary>
    internal static IntPtr Invoke(NativeEngineBridge.QueryHandleWithIntFn fn, IntPtr self, int value) => fn(self, value);
}

internal static class GetHandleByKeyInvoker
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class GetHandleByNameAndIndexInvoker
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleIndexFn fn, IntPtr self, IntPtr handle, int value) => fn(self, handle, value);
}

internal static class GetHandleByAddressInvoker
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class GetObjectTypeNameInvoker
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class GetObjectTypeCodeInvoker
{
    internal static int Invoke(NativeEngineBridge.ReadIntFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class GetObjectSourceInvoker
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class GetObjectTargetInvoker
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class IsObjectEmptyInvoker
{
    internal static bool Invoke(NativeEngineBridge.ReadBoolFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class GetObjectElementCountInvoker
{
    internal static int Invoke(NativeEngineBridge.ReadIntFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class GetObjectElementHandleInvoker
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class ComputeObjectMatrixInvoker
{
    /// <summary>
    /// Seven doubles follow handle in order, value1 to value7. Since they share one type, only
    /// position tells them apart, and the entry's pointer result comes back unchecked.
    /// </summary>
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleWithSevenDoublesFn fn, IntPtr self, IntPtr handle, double value1, double value2, double value3, double value4, double value5, double value6, double value7) => fn(self, handle, value1, value2, value3, value4, value5, value6, value7);
}

internal static class GetSessionIdsInvoker
{
    internal static IntPtr Invoke(NativeEngineBridge.QueryHandleFn fn, IntPtr self) => fn(self);
}

internal static class ReadObjectListInvoker
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class LinkObjectsInvoker
{
    /// <summary>
    /// NativeSetDoubleArray shares this BindHandleBoolFn body: a pointer and a bool after handle,
    /// with no result.
    /// </summary>
    internal static void Invoke(NativeEngineBridge.BindHandleBoolFn fn, IntPtr self, IntPtr handle, IntPtr value1, bool value2) => fn(self, handle, value1, value2);
}

internal static class GetObjectUriInvoker
{
    internal static IntPtr Invoke(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class CreateObjectHandleInvoker
{
    /// <summary>
    /// QueryHandleWithIntTwoBoolsFn takes an int and two bools after self, with no handle.
    /// Invoke(fn, s, 4, true, false) and Invoke(fn, s, 4, false, true) both compile, so the bool
    /// order must match the entry.
    /// </summary>
    internal static IntPtr Invoke(NativeEngineBridge.QueryHandleWithIntTwoBoolsFn fn, IntPtr self, int value1, bool value2, bool value3) => fn(self, value1, value2, value3);
}

internal static class ReleaseHandle2Invoker
{
    /// <summary>
    /// DisposeObjectInvoker, ClearObjectInvoker, CommitObjectInvoker and ResetObject3Invoker have
    /// the same ExecuteFn body. None of them frees anything itself.
    /// </summary>
    internal static void Invoke(NativeEngineBridge.ExecuteFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class GetObjectHashInvoker
{
    /// <summary>
    /// The int from ReadIntFn comes back as the entry produced it, and no hashing takes place in
    /// this method.
    /// </summary>
    internal static int Invoke(NativeEngineBridge.ReadIntFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class GetSessionRootInvoker
{
    /// <summary>
    /// Only self goes in, and the entry's pointer comes back unchanged, as with the other
    /// QueryHandleFn readers above.
    /// </summary>
    internal static IntPtr Invoke(NativeEngineBridge.QueryHandleFn fn, IntPtr self) => fn(self);
}
