using System;

// Call proxies of NativeEngineBridge.7.cs: each invokes the engine entry it is handed with the
// platform handle and the converted arguments, and returns the entry's result.

internal static class NativeSetIntValue
{
    internal static void aeqg(NativeEngineBridge.BindIntFn fn, IntPtr self, IntPtr handle, int value) => fn(self, handle, value);
}

internal static class NativeGetObjectValue
{
    internal static IntPtr aeqi(NativeEngineBridge.ReadHandleWithIntHandleFn fn, IntPtr self, IntPtr handle, int value1, IntPtr value2) => fn(self, handle, value1, value2);
}

internal static class NativeSetNamedValue
{
    internal static void aeqk(NativeEngineBridge.BindIntTwoHandlesFn fn, IntPtr self, IntPtr handle, int value1, IntPtr value2, IntPtr value3) => fn(self, handle, value1, value2, value3);
}

internal static class NativeSetHandleValue
{
    internal static void aeqm(NativeEngineBridge.BindHandleFn fn, IntPtr self, IntPtr handle, IntPtr value) => fn(self, handle, value);
}

internal static class NativeReleaseHandle
{
    internal static void aeqq(NativeEngineBridge.ExecuteFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class NativeGetStringByKey
{
    internal static IntPtr aeqs(NativeEngineBridge.ReadHandleWithHandleFn fn, IntPtr self, IntPtr handle, IntPtr value) => fn(self, handle, value);
}

internal static class NativeSetStringListItem
{
    internal static void aequ(NativeEngineBridge.BindHandleIntHandleFn fn, IntPtr self, IntPtr handle, IntPtr value1, int value2, IntPtr value3) => fn(self, handle, value1, value2, value3);
}

internal static class NativeGetHandleCount
{
    internal static IntPtr aeqw(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class NativeGetHandleIndex
{
    internal static IntPtr aeqy(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class NativeGetLabel
{
    internal static IntPtr aera(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class NativeGetCoordinates
{
    internal static IntPtr aerc(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class NativeGetFlags
{
    internal static int aere(NativeEngineBridge.ReadIntFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class NativeGetBoolByValue
{
    internal static bool aerg(NativeEngineBridge.ReadBoolWithBoolFn fn, IntPtr self, IntPtr handle, bool value) => fn(self, handle, value);
}

internal static class NativeGetDefaultHandle
{
    internal static IntPtr aerk(NativeEngineBridge.QueryHandleFn fn, IntPtr self) => fn(self);
}

internal static class NativeSetParentHandle
{
    internal static void aerm(NativeEngineBridge.ExecuteFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class NativeGetChildNames
{
    internal static IntPtr aero(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class NativeGetNamedHandle
{
    internal static IntPtr aerq(NativeEngineBridge.ReadHandleWithHandleFn fn, IntPtr self, IntPtr handle, IntPtr value) => fn(self, handle, value);
}

internal static class NativeHasNamedEntry
{
    internal static bool aers(NativeEngineBridge.ReadBoolWithHandleFn fn, IntPtr self, IntPtr handle, IntPtr value) => fn(self, handle, value);
}

internal static class NativeGetIntByName
{
    internal static int aeru(NativeEngineBridge.ReadIntFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class NativeGetHandleByName
{
    internal static IntPtr aerw(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class NativeIsEnabled
{
    internal static bool aery(NativeEngineBridge.ReadBoolFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class NativeClearState
{
    internal static void aesa(NativeEngineBridge.ExecuteFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class NativeResetState
{
    internal static void aesc(NativeEngineBridge.ExecuteFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class NativeBindHandleArray
{
    internal static IntPtr aesg(NativeEngineBridge.ReadHandleWithTwoHandlesBoolFn fn, IntPtr self, IntPtr handle, IntPtr value1, IntPtr value2, bool value3) => fn(self, handle, value1, value2, value3);
}

internal static class NativeIsIndexSet
{
    internal static bool aesk(NativeEngineBridge.ReadBoolWithIntFn fn, IntPtr self, IntPtr handle, int value) => fn(self, handle, value);
}

internal static class NativeOpenByPath
{
    internal static IntPtr aeso(NativeEngineBridge.ReadHandleWithHandleBoolFn fn, IntPtr self, IntPtr handle, IntPtr value1, bool value2) => fn(self, handle, value1, value2);
}

internal static class NativeOpenWithFlags
{
    internal static IntPtr aesq(NativeEngineBridge.ReadHandleWithThreeBoolsFn fn, IntPtr self, IntPtr handle, bool value1, bool value2, bool value3) => fn(self, handle, value1, value2, value3);
}

internal static class NativeOpenWithBytes
{
    internal static IntPtr aess(NativeEngineBridge.ReadHandleWithHandleFn fn, IntPtr self, IntPtr handle, IntPtr value) => fn(self, handle, value);
}

internal static class NativeOpenWithMode
{
    internal static IntPtr aesu(NativeEngineBridge.ReadHandleWithBoolFn fn, IntPtr self, IntPtr handle, bool value) => fn(self, handle, value);
}

internal static class NativeOpenByName
{
    internal static IntPtr aesw(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class NativeOpenWithOption
{
    internal static IntPtr aesy(NativeEngineBridge.ReadHandleWithBoolFn fn, IntPtr self, IntPtr handle, bool value) => fn(self, handle, value);
}

internal static class NativeOpenWithFourStrings
{
    internal static IntPtr aeta(NativeEngineBridge.ReadHandleWithThreeHandlesBoolFn fn, IntPtr self, IntPtr handle, IntPtr value1, IntPtr value2, IntPtr value3, bool value4) => fn(self, handle, value1, value2, value3, value4);
}

internal static class NativeOpenWithAccess
{
    internal static IntPtr aetc(NativeEngineBridge.ReadHandleWithBoolFn fn, IntPtr self, IntPtr handle, bool value) => fn(self, handle, value);
}

internal static class NativeOpenWithSharing
{
    internal static IntPtr aete(NativeEngineBridge.ReadHandleWithBoolFn fn, IntPtr self, IntPtr handle, bool value) => fn(self, handle, value);
}

internal static class NativeOpenWithTwoStrings
{
    internal static IntPtr aetg(NativeEngineBridge.ReadHandleWithHandleTwoBoolsFn fn, IntPtr self, IntPtr handle, IntPtr value1, bool value2, bool value3) => fn(self, handle, value1, value2, value3);
}

internal static class NativeHasPendingOperation
{
    internal static bool aeti(NativeEngineBridge.QueryBoolFn fn, IntPtr self) => fn(self);
}

internal static class NativeGetPendingText
{
    internal static IntPtr aetk(NativeEngineBridge.ReadHandleWithBoolFn fn, IntPtr self, IntPtr handle, bool value) => fn(self, handle, value);
}

internal static class NativeGetNameList
{
    internal static IntPtr aetm(NativeEngineBridge.QueryHandleWithBoolFn fn, IntPtr self, bool value) => fn(self, value);
}

internal static class NativeOpenWithLength
{
    internal static IntPtr aeto(NativeEngineBridge.ReadHandleWithLongFn fn, IntPtr self, IntPtr handle, long value) => fn(self, handle, value);
}

internal static class NativeOpenWithEnvelope
{
    internal static IntPtr aetq(NativeEngineBridge.ReadHandleWithIntHandleFourDoublesLongFn fn, IntPtr self, IntPtr handle, int value1, IntPtr value2, double value3, double value4, double value5, double value6, long value7) => fn(self, handle, value1, value2, value3, value4, value5, value6, value7);
}

internal static class NativeGetRawBytes
{
    internal static IntPtr aets(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class NativeGetHandleFromPointer
{
    internal static IntPtr aetu(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class NativeHasNamedFlag
{
    internal static bool aetw(NativeEngineBridge.ReadBoolWithHandleFn fn, IntPtr self, IntPtr handle, IntPtr value) => fn(self, handle, value);
}

internal static class NativeSetStringArray
{
    internal static IntPtr aety(NativeEngineBridge.ReadHandleWithHandleFn fn, IntPtr self, IntPtr handle, IntPtr value) => fn(self, handle, value);
}

internal static class NativeSetCachingMode
{
    internal static void aeua(NativeEngineBridge.SubmitBoolFn fn, IntPtr self, bool value) => fn(self, value);
}

internal static class NativeGetDefaultCount
{
    internal static IntPtr aeuc(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class NativeGetNamedObject
{
    internal static IntPtr aeue(NativeEngineBridge.ReadHandleWithHandleFn fn, IntPtr self, IntPtr handle, IntPtr value) => fn(self, handle, value);
}

internal static class NativeIsReady
{
    internal static bool aeui(NativeEngineBridge.QueryBoolFn fn, IntPtr self) => fn(self);
}

internal static class NativeSetReadyState
{
    internal static void aeuk(NativeEngineBridge.SubmitBoolFn fn, IntPtr self, bool value) => fn(self, value);
}

internal static class NativeGetDescription
{
    internal static IntPtr aeum(NativeEngineBridge.QueryHandleFn fn, IntPtr self) => fn(self);
}

internal static class NativeSetDescription
{
    internal static void aeuo(NativeEngineBridge.ExecuteFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class NativeIsClosed
{
    internal static bool aeuq(NativeEngineBridge.QueryBoolFn fn, IntPtr self) => fn(self);
}

internal static class NativeSetClosedState
{
    internal static void aeus(NativeEngineBridge.SubmitBoolFn fn, IntPtr self, bool value) => fn(self, value);
}

internal static class NativeGetVersionText
{
    internal static IntPtr aeuu(NativeEngineBridge.QueryHandleFn fn, IntPtr self) => fn(self);
}

internal static class NativeSetTitle
{
    internal static void aeuw(NativeEngineBridge.ExecuteFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class NativeSetNamedFlag
{
    internal static IntPtr aeuy(NativeEngineBridge.ReadHandleWithBoolFn fn, IntPtr self, IntPtr handle, bool value) => fn(self, handle, value);
}

internal static class NativeSetHandleCount
{
    internal static void aeva(NativeEngineBridge.ExecuteFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class NativeGetCurrentHandle
{
    internal static IntPtr aevc(NativeEngineBridge.QueryHandleFn fn, IntPtr self) => fn(self);
}

internal static class NativeIsValidHandle
{
    internal static bool aeve(NativeEngineBridge.ReadBoolFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class NativeGetRootHandle
{
    internal static IntPtr aevg(NativeEngineBridge.QueryHandleFn fn, IntPtr self) => fn(self);
}

internal static class NativeGetDisplayName
{
    internal static IntPtr aevi(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class NativeSetNamedText
{
    internal static void aevk(NativeEngineBridge.BindHandleFn fn, IntPtr self, IntPtr handle, IntPtr value) => fn(self, handle, value);
}

internal static class NativeIsEmpty
{
    internal static bool aevm(NativeEngineBridge.ReadBoolFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class NativeSetEnabledFlag
{
    internal static void aevo(NativeEngineBridge.BindBoolFn fn, IntPtr self, IntPtr handle, bool value) => fn(self, handle, value);
}

internal static class NativeGetSizeInt
{
    internal static int aevq(NativeEngineBridge.ReadIntFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class NativeGetIntByIndex
{
    internal static int aevs(NativeEngineBridge.ReadIntWithIntFn fn, IntPtr self, IntPtr handle, int value) => fn(self, handle, value);
}

internal static class NativeGetIntByOffset
{
    internal static int aevu(NativeEngineBridge.ReadIntWithIntFn fn, IntPtr self, IntPtr handle, int value) => fn(self, handle, value);
}

internal static class NativeSetIntPair
{
    internal static void aevw(NativeEngineBridge.BindTwoIntsFn fn, IntPtr self, IntPtr handle, int value1, int value2) => fn(self, handle, value1, value2);
}

internal static class NativeGetIntCount
{
    internal static int aevy(NativeEngineBridge.ReadIntFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class NativeGetPointBuffer
{
    internal static IntPtr aewa(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class NativeSetPointArray
{
    internal static void aewg(NativeEngineBridge.BindHandleFn fn, IntPtr self, IntPtr handle, IntPtr value) => fn(self, handle, value);
}

internal static class NativeGetEnvelopeValues
{
    internal static IntPtr aewi(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class NativeSetDoublePair
{
    internal static void aewk(NativeEngineBridge.BindTwoDoublesFn fn, IntPtr self, IntPtr handle, double value1, double value2) => fn(self, handle, value1, value2);
}

internal static class NativeTestDoubles
{
    internal static bool aewm(NativeEngineBridge.ReadBoolWithTwoDoublesIntFn fn, IntPtr self, IntPtr handle, double value1, double value2, int value3) => fn(self, handle, value1, value2, value3);
}

internal static class NativeTestDoublesAlt
{
    internal static bool aewo(NativeEngineBridge.ReadBoolWithTwoDoublesIntFn fn, IntPtr self, IntPtr handle, double value1, double value2, int value3) => fn(self, handle, value1, value2, value3);
}

internal static class NativeTestBoundsFlag
{
    internal static bool aewq(NativeEngineBridge.ReadBoolWithTwoDoublesIntFn fn, IntPtr self, IntPtr handle, double value1, double value2, int value3) => fn(self, handle, value1, value2, value3);
}

internal static class NativeTestBoundsRange
{
    internal static bool aews(NativeEngineBridge.ReadBoolWithTwoDoublesTwoIntsFn fn, IntPtr self, IntPtr handle, double value1, double value2, int value3, int value4) => fn(self, handle, value1, value2, value3, value4);
}

internal static class NativeTestIndexFlag
{
    internal static bool aewu(NativeEngineBridge.ReadBoolWithIntFn fn, IntPtr self, IntPtr handle, int value) => fn(self, handle, value);
}

internal static class NativeTestIndexRange
{
    internal static bool aeww(NativeEngineBridge.ReadBoolWithTwoIntsFn fn, IntPtr self, IntPtr handle, int value1, int value2) => fn(self, handle, value1, value2);
}

internal static class NativeGetRawHandleBytes
{
    internal static IntPtr aewy(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class NativeOpenFromBytes
{
    internal static IntPtr aexa(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class NativeGetBlobHandle
{
    internal static IntPtr aexc(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class NativeSetBlobFlag
{
    internal static bool aexe(NativeEngineBridge.ReadBoolWithBoolFn fn, IntPtr self, IntPtr handle, bool value) => fn(self, handle, value);
}

internal static class NativeGetDoubleArrayFlag
{
    internal static IntPtr aexg(NativeEngineBridge.ReadHandleWithBoolFn fn, IntPtr self, IntPtr handle, bool value) => fn(self, handle, value);
}

internal static class NativeGetDoubleArrayByFlag
{
    internal static IntPtr aexi(NativeEngineBridge.ReadHandleWithBoolFn fn, IntPtr self, IntPtr handle, bool value) => fn(self, handle, value);
}

internal static class NativeResetCursor
{
    internal static void aexk(NativeEngineBridge.ExecuteFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class NativeResetIndex
{
    internal static void aexm(NativeEngineBridge.ExecuteFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class NativeSetScaleValue
{
    internal static IntPtr aexo(NativeEngineBridge.ReadHandleWithDoubleFn fn, IntPtr self, IntPtr handle, double value) => fn(self, handle, value);
}

internal static class NativeSetDoubleArray
{
    internal static void aexq(NativeEngineBridge.BindHandleBoolFn fn, IntPtr self, IntPtr handle, IntPtr value1, bool value2) => fn(self, handle, value1, value2);
}

internal static class NativeIsFlagOne
{
    internal static bool aexs(NativeEngineBridge.ReadBoolFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class NativeIsFlagTwo
{
    internal static bool aexu(NativeEngineBridge.ReadBoolFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class NativeSetFlagValue
{
    internal static void aexw(NativeEngineBridge.BindBoolFn fn, IntPtr self, IntPtr handle, bool value) => fn(self, handle, value);
}

internal static class NativeGetObjectList
{
    internal static IntPtr aexy(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class NativeGetDoubleValue
{
    internal static double aeya(NativeEngineBridge.ReadDoubleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class NativeIsFlagThree
{
    internal static bool aeyc(NativeEngineBridge.ReadBoolFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class NativeGetObjectListAlt
{
    internal static IntPtr aeye(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class NativeGetPointList
{
    internal static IntPtr aeyi(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class NativeGetDoubleBuffer
{
    internal static IntPtr aeyu(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class NativeGetDoubleBufferAlt
{
    internal static IntPtr aeyy(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class NativeGetDoubleArrayAt
{
    internal static IntPtr aezc(NativeEngineBridge.QueryHandleWithTwoDoublesHandleFn fn, IntPtr self, double value1, double value2, IntPtr value3) => fn(self, value1, value2, value3);
}

internal static class NativeGetDoubleHandle
{
    internal static IntPtr aeze(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class NativeTestRangeFlag
{
    internal static bool aezg(NativeEngineBridge.QueryBoolWithTwoDoublesHandleFn fn, IntPtr self, double value1, double value2, IntPtr value3) => fn(self, value1, value2, value3);
}

internal static class NativeGetRangeValues
{
    internal static IntPtr aezi(NativeEngineBridge.QueryHandleWithTwoDoublesHandleFn fn, IntPtr self, double value1, double value2, IntPtr value3) => fn(self, value1, value2, value3);
}

internal static class NativeGetHandleValue
{
    internal static IntPtr aezk(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class NativeGetDoubleValueAlt
{
    internal static double aezm(NativeEngineBridge.ReadDoubleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class NativeGetDoubleValueThird
{
    internal static double aezq(NativeEngineBridge.ReadDoubleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class NativeGetDoubleHandleAlt
{
    internal static IntPtr aezu(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class NativeSetDoubleHandle
{
    internal static IntPtr afak(NativeEngineBridge.ReadHandleWithDoubleFn fn, IntPtr self, IntPtr handle, double value) => fn(self, handle, value);
}

internal static class NativeSetFlagOff
{
    internal static void afao(NativeEngineBridge.SubmitBoolFn fn, IntPtr self, bool value) => fn(self, value);
}

internal static class NativeIsEmptyState
{
    internal static bool afaq(NativeEngineBridge.QueryBoolFn fn, IntPtr self) => fn(self);
}

internal static class NativeGetHandleByKey
{
    internal static IntPtr afas(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class NativeSetEnvelope
{
    internal static bool afau(NativeEngineBridge.ReadBoolWithFourDoublesFn fn, IntPtr self, IntPtr handle, double value1, double value2, double value3, double value4) => fn(self, handle, value1, value2, value3, value4);
}

internal static class NativeTestEnvelope
{
    internal static bool afaw(NativeEngineBridge.ReadBoolWithFourDoublesFn fn, IntPtr self, IntPtr handle, double value1, double value2, double value3, double value4) => fn(self, handle, value1, value2, value3, value4);
}

internal static class NativeOpenByKey
{
    internal static IntPtr afay(NativeEngineBridge.ReadHandleWithBoolFn fn, IntPtr self, IntPtr handle, bool value) => fn(self, handle, value);
}

internal static class NativeGetStringAt
{
    internal static IntPtr afbc(NativeEngineBridge.ReadHandleIndexFn fn, IntPtr self, IntPtr handle, int value) => fn(self, handle, value);
}

internal static class NativeGetHandleAt
{
    internal static IntPtr afbe(NativeEngineBridge.ReadHandleWithBoolFn fn, IntPtr self, IntPtr handle, bool value) => fn(self, handle, value);
}

internal static class NativeGetObjectsAt
{
    internal static IntPtr afbg(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class NativeGetHandleNext
{
    internal static IntPtr afbi(NativeEngineBridge.ReadHandleFn fn, IntPtr self, IntPtr handle) => fn(self, handle);
}

internal static class NativeGetHandleLast
{
    internal static IntPtr afbk(NativeEngineBridge.QueryHandleFn fn, IntPtr self) => fn(self);
}
