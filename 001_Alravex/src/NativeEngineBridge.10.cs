/*
 * Wraps native functions so managed code can call them: each method hands a stored function field
 * and the shared nativeHandle to a call holder's Invoke, plus the target converted by
 * NativeHandleConverter.ToHandle and any extra arguments. On the way in, encoder helpers convert
 * strings, arrays, byte buffers and dates. On the way out, reader helpers turn native results into
 * strings, object arrays, byte arrays, a dictionary or a nullable long. Most methods wrap the call
 * in try/finally, so CallScopeReleaser.Release(this) runs even when the call throws, followed by
 * GC.KeepAlive on the target. A few methods without a target call Invoke directly with no finally
 * step. The only instance state touched is nativeHandle and the function fields, which this code
 * reads but never assigns.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;

using Alravex.eLiteMap.Engine;

internal partial class NativeEngineBridge
{
    /// <summary>
    /// Only the target is converted here; pHwnd, nLng, nAltura and _default reach Invoke exactly as
    /// the caller gave them, with no checks.
    /// </summary>
    public void SetHandleWithDoubleArgs(NativeObject target, long pHwnd, long nLng, double nAltura, IntPtr _default)
    {
        try
        {
            // NativeHandleConverter.ToHandle runs inside try, so if converting the target throws,
            // the release in finally still runs.
            SetHandleWithDoubleArgsCall.Invoke(setHandleWithDoubleArgsFn, nativeHandle, NativeHandleConverter.ToHandle(target), pHwnd, nLng, nAltura, _default);
        }
        finally
        {
            // Runs after Invoke returns or throws, so every call that enters the try leaves
            // through this release.
            CallScopeReleaser.Release(this);
            // Keeps target reachable up to this point. Without it, the runtime could treat target
            // as unused once ToHandle has returned, then collect it and run any finalizer it has
            // while the native side is still using its handle.
            GC.KeepAlive(target);
        }
    }
    public long GetLongValue3(NativeObject target)
    {
        try
        {
            // The native long comes back as is; no conversion or range check is done here.
            return GetLongValue3Call.Invoke(getLongValue3Fn, nativeHandle, NativeHandleConverter.ToHandle(target));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    public void SetLongValue3(NativeObject target, long value)
    {
        try
        {
            // The new value is passed straight through without any check on the managed side.
            SetLongValue3Call.Invoke(setLongValue3Fn, nativeHandle, NativeHandleConverter.ToHandle(target), value);
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    public int GetIntValue19(NativeObject target)
    {
        try
        {
            // Whatever int the native function returns is handed back; no error value is
            // translated here.
            return GetIntValue19Call.Invoke(getIntValue19Fn, nativeHandle, NativeHandleConverter.ToHandle(target));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    /// <summary>
    /// Unlike the methods that take a target, this one has no try/finally.
    /// CallScopeReleaser.Release does not follow this request, and an exception from Invoke
    /// propagates directly.
    /// </summary>
    public IntPtr GetHandleValue()
    {
        return GetHandleValueCall.Invoke(getHandleValueFn, nativeHandle);
    }
    public void ReleaseObjectHandle(NativeObject target)
    {
        try
        {
            // Only the target's handle is passed, and the managed target object is not changed
            // here. The finally block keeps target reachable until the native call is done.
            ReleaseObjectHandleCall.Invoke(releaseObjectHandleFn, nativeHandle, NativeHandleConverter.ToHandle(target));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    /// <summary>
    /// With no target argument, the finally block only runs the release step; there is no object to
    /// keep alive.
    /// </summary>
    public IntPtr GetGlobalHandle2()
    {
        try
        {
            return GetGlobalHandle2Call.Invoke(getGlobalHandle2Fn, nativeHandle);
        }
        finally
        {
            CallScopeReleaser.Release(this);
        }
    }
    public int GetIntFromObject(NativeObject target)
    {
        try
        {
            return GetIntFromObjectCall.Invoke(getIntFromObjectFn, nativeHandle, NativeHandleConverter.ToHandle(target));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    public void SetIntOnObject(NativeObject target, int value)
    {
        try
        {
            // Nothing is cached on the managed side, so after this call the value exists only on
            // the native side.
            SetIntOnObjectCall.Invoke(setIntOnObjectFn, nativeHandle, NativeHandleConverter.ToHandle(target), value);
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    public IntPtr GetNativeHandle()
    {
        try
        {
            // Calls the function held in getNativeHandle2Fn. Like GetGlobalHandle2, it takes only
            // nativeHandle and still releases in finally.
            return GetNativeHandleCall.Invoke(getNativeHandle2Fn, nativeHandle);
        }
        finally
        {
            CallScopeReleaser.Release(this);
        }
    }
    public int GetIntByHandle(NativeObject target)
    {
        try
        {
            return GetIntByHandleCall.Invoke(getIntByHandleFn, nativeHandle, NativeHandleConverter.ToHandle(target));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    public void SetIntByHandle(NativeObject target, int value)
    {
        try
        {
            SetIntByHandleCall.Invoke(setIntByHandleFn, nativeHandle, NativeHandleConverter.ToHandle(target), value);
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    public IntPtr GetHandleFromObject(NativeObject target)
    {
        try
        {
            // The pointer from the native call is returned raw with no wrapper, so ownership or
            // freeing of it is left to the caller.
            return GetHandleFromObjectCall.Invoke(getHandleFromObjectFn, nativeHandle, NativeHandleConverter.ToHandle(target));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    public IntPtr GetHandleAlt(NativeObject target)
    {
        try
        {
            return GetHandleAltCall.Invoke(getHandleAltFn, nativeHandle, NativeHandleConverter.ToHandle(target));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    /// <summary>
    /// Rebuilds a dictionary from one flat native object array. The array length is divided into a
    /// count of groups, and each group index is passed to state.GetKey and state.GetValue to form
    /// one entry.
    /// </summary>
    public Dictionary<string, object> GetPropertyDictionary(NativeObject target)
    {
        try
        {
            // The state comes from PropertyDictionaryStateCall.Create. The two delegates below are
            // bound to this same instance, which holds the array set on the next line.
            PropertyDictionaryState state = PropertyDictionaryStateCall.Create();
            // Items is assigned before the range is built, so Items.Length below is the length of
            // the converted native array.
            state.Items = NativeObjectArrayReader.Read(GetPropertyDictionaryCall.Invoke(getPropertyDictionaryFn, nativeHandle, NativeHandleConverter.ToHandle(target)));
            // The range starts at the first loaded value and has Items.Length divided by the
            // second loaded value entries, using integer division. With a divisor d, 2d+1 items
            // give 2 entries and the last item gets none, and an empty array gives an empty
            // dictionary. ToDictionary throws if two indices yield equal keys or a key is null;
            // the finally block still runs.
            return Enumerable.Range(EmbeddedArrayLoader.GetInt32(0), state.Items.Length / EmbeddedArrayLoader.GetInt32(4))
                .ToDictionary(new Func<int, string>(state.GetKey), new Func<int, object>(state.GetValue));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    public IntPtr GetHandleOne(NativeObject target)
    {
        try
        {
            return GetHandleOneCall.Invoke(getHandleOneFn, nativeHandle, NativeHandleConverter.ToHandle(target));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    public IntPtr GetHandleTwo(NativeObject target)
    {
        try
        {
            return GetHandleTwoCall.Invoke(getHandleTwoFn, nativeHandle, NativeHandleConverter.ToHandle(target));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    /// <summary>
    /// Returns null whenever the object produced by Slot329.ToValue is not a boxed long.
    /// </summary>
    public long? GetNullableLong(NativeObject target)
    {
        try
        {
            // as long? does no numeric conversion: a boxed int 5 yields null rather than 5, and a
            // null object also yields null.
            return Slot329.ToValue(GetNullableLongCall.Invoke(getNullableLongFn, nativeHandle, NativeHandleConverter.ToHandle(target))) as long?;
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    public IntPtr GetHandleThree(NativeObject target)
    {
        try
        {
            return GetHandleThreeCall.Invoke(getHandleThreeFn, nativeHandle, NativeHandleConverter.ToHandle(target));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    public IntPtr GetHandleFour(NativeObject target)
    {
        try
        {
            return GetHandleFourCall.Invoke(getHandleFourFn, nativeHandle, NativeHandleConverter.ToHandle(target));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    public int GetIntFour(NativeObject target)
    {
        try
        {
            return GetIntFourCall.Invoke(getIntFourFn, nativeHandle, NativeHandleConverter.ToHandle(target));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    public string GetStringOne(NativeObject target)
    {
        try
        {
            // The return expression is evaluated before finally runs, so NativeStringReader.Read
            // converts the native result first and the release follows afterwards.
            return NativeStringReader.Read(GetStringOneCall.Invoke(getStringOneFn, nativeHandle, NativeHandleConverter.ToHandle(target)));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    public string GetStringTwo(NativeObject target)
    {
        try
        {
            return NativeStringReader.Read(GetStringTwoCall.Invoke(getStringTwoFn, nativeHandle, NativeHandleConverter.ToHandle(target)));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    public string GetStringThree(NativeObject target)
    {
        try
        {
            return NativeStringReader.Read(GetStringThreeCall.Invoke(getStringThreeFn, nativeHandle, NativeHandleConverter.ToHandle(target)));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    public int GetIntFive(NativeObject target)
    {
        try
        {
            return GetIntFiveCall.Invoke(getIntFiveFn, nativeHandle, NativeHandleConverter.ToHandle(target));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    public IntPtr GetHandleByIndex(NativeObject target, int index)
    {
        try
        {
            // index is forwarded without any bounds check on the managed side.
            return GetHandleByIndexCall.Invoke(getHandleByIndexFn, nativeHandle, NativeHandleConverter.ToHandle(target), index);
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    public int GetIntSix(NativeObject target)
    {
        try
        {
            return GetIntSixCall.Invoke(getIntSixFn, nativeHandle, NativeHandleConverter.ToHandle(target));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    public string GetStringFour(NativeObject target)
    {
        try
        {
            return NativeStringReader.Read(GetStringFourCall.Invoke(getStringFourFn, nativeHandle, NativeHandleConverter.ToHandle(target)));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    public bool GetBoolOne(NativeObject target)
    {
        try
        {
            // Invoke already returns bool, so no conversion happens in this method.
            return GetBoolOneCall.Invoke(getBoolOneFn, nativeHandle, NativeHandleConverter.ToHandle(target));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    public double GetDoubleOne(NativeObject target)
    {
        try
        {
            // The native double is returned unchanged, including NaN or infinity if the native
            // side produces them.
            return GetDoubleOneCall.Invoke(getDoubleOneFn, nativeHandle, NativeHandleConverter.ToHandle(target));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    public double GetDoubleTwo(NativeObject target)
    {
        try
        {
            return GetDoubleTwoCall.Invoke(getDoubleTwoFn, nativeHandle, NativeHandleConverter.ToHandle(target));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    public object[] GetObjectArray3(NativeObject target)
    {
        try
        {
            // NativeObjectArrayReader.Read turns the native result into an object[] before the
            // release in finally. GetPropertyDictionary uses the same reader for its items.
            return NativeObjectArrayReader.Read(GetObjectArray3Call.Invoke(getObjectArray3Fn, nativeHandle, NativeHandleConverter.ToHandle(target)));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    public string GetStringFive(NativeObject target)
    {
        try
        {
            return NativeStringReader.Read(GetStringFiveCall.Invoke(getStringFiveFn, nativeHandle, NativeHandleConverter.ToHandle(target)));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    public byte[] GetByteArray(NativeObject target)
    {
        try
        {
            // ByteArrayDecoder.Decode builds the managed byte array inside try, so a decode
            // failure still goes through the release in finally.
            return ByteArrayDecoder.Decode(GetByteArrayCall.Invoke(getByteArrayFn, nativeHandle, NativeHandleConverter.ToHandle(target)));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    public IntPtr GetHandleFive(NativeObject target)
    {
        try
        {
            return GetHandleFiveCall.Invoke(getHandleFiveFn, nativeHandle, NativeHandleConverter.ToHandle(target));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    public int GetIntSeven(NativeObject target)
    {
        try
        {
            return GetIntSevenCall.Invoke(getIntSevenFn, nativeHandle, NativeHandleConverter.ToHandle(target));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    public IntPtr GetHandleSix(NativeObject target, int index)
    {
        try
        {
            // Same argument shape as GetHandleByIndex but through getHandleSixFn; the index is
            // again passed unchecked.
            return GetHandleSixCall.Invoke(getHandleSixFn, nativeHandle, NativeHandleConverter.ToHandle(target), index);
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    public IntPtr GetHandleFromDoubles(NativeObject target, int first, int second, double[] values)
    {
        try
        {
            // DoubleArrayEncoder.Encode runs as an argument expression, so values is encoded
            // before the native call starts. first and second go alongside it unchanged.
            return GetHandleFromDoublesCall.Invoke(getHandleFromDoublesFn, nativeHandle, NativeHandleConverter.ToHandle(target), first, second, DoubleArrayEncoder.Encode(values));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    public IntPtr CreateHandleFromRect(double x1, double y1, double x2, double y2, NativeObject target, string name)
    {
        try
        {
            // Here the four coordinates come before the target's handle and the encoded name comes
            // last, unlike the methods that lead with the target.
            return CreateHandleFromRectCall.Invoke(createHandleFromRectFn, nativeHandle, x1, y1, x2, y2, NativeHandleConverter.ToHandle(target), Marker035.Encode(name));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    public IntPtr GetHandleSeven()
    {
        // Another request with no try/finally, so no release step follows this Invoke.
        return GetHandleSevenCall.Invoke(getHandleSevenFn, nativeHandle);
    }
    public bool HasNamedProperty(NativeObject target, string name)
    {
        try
        {
            // The name is encoded by Marker035.Encode before the call, and the bool result comes
            // straight from the native function.
            return HasNamedPropertyCall.Invoke(hasNamedPropertyFn, nativeHandle, NativeHandleConverter.ToHandle(target), Marker035.Encode(name));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    public string GetStringSix(NativeObject target)
    {
        try
        {
            return NativeStringReader.Read(GetStringSixCall.Invoke(getStringSixFn, nativeHandle, NativeHandleConverter.ToHandle(target)));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    public void SetNamedString(NativeObject target, string value)
    {
        try
        {
            // value is encoded with Marker035.Encode, the same encoding this file uses for every
            // single string argument.
            SetNamedStringCall.Invoke(setNamedStringFn, nativeHandle, NativeHandleConverter.ToHandle(target), Marker035.Encode(value));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    public IntPtr CreateFromArray(object[] values)
    {
        try
        {
            // NativeArrayWriter.Write converts the object array for the native call. There is no
            // target here, so values is the object kept alive below.
            return CreateFromArrayCall.Invoke(createFromArrayFn, nativeHandle, NativeArrayWriter.Write(values));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            // Keeps the caller's array reachable until the native call has returned and the
            // release has run.
            GC.KeepAlive(values);
        }
    }
    public void SetStringPair(NativeObject target, string key, string value)
    {
        try
        {
            // key and value are encoded separately, key first; swapping the two arguments would
            // send the value in the key position.
            SetStringPairCall.Invoke(setStringPairFn, nativeHandle, NativeHandleConverter.ToHandle(target), Marker035.Encode(key), Marker035.Encode(value));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    public void SetByteArray(NativeObject target, byte[] data)
    {
        try
        {
            // ByteArrayEncoder.Encode prepares data inside try, so a failure while encoding still
            // reaches the release.
            SetByteArrayCall.Invoke(setByteArrayFn, nativeHandle, NativeHandleConverter.ToHandle(target), ByteArrayEncoder.Encode(data));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    public void SetStringPairAlt(NativeObject target, string key, string value)
    {
        try
        {
            // Same shape as SetStringPair, but the call goes to setStringPairAltFn.
            SetStringPairAltCall.Invoke(setStringPairAltFn, nativeHandle, NativeHandleConverter.ToHandle(target), Marker035.Encode(key), Marker035.Encode(value));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    public void SetStringArray(NativeObject target, string key, string[] values)
    {
        try
        {
            // The single key goes through Marker035.Encode, while the array goes through
            // NativeStringArrayEncoder.Encode.
            SetStringArrayCall.Invoke(setStringArrayFn, nativeHandle, NativeHandleConverter.ToHandle(target), Marker035.Encode(key), NativeStringArrayEncoder.Encode(values));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    public IntPtr GetHandleEight()
    {
        try
        {
            // No target here, so the finally block only releases.
            return GetHandleEightCall.Invoke(getHandleEightFn, nativeHandle);
        }
        finally
        {
            CallScopeReleaser.Release(this);
        }
    }
    public object[] GetObjectArrayAlt(NativeObject target)
    {
        try
        {
            return NativeObjectArrayReader.Read(GetObjectArrayAltCall.Invoke(getObjectArrayAltFn, nativeHandle, NativeHandleConverter.ToHandle(target)));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    public IntPtr GetHandleNine(NativeObject target)
    {
        try
        {
            return GetHandleNineCall.Invoke(getHandleNineFn, nativeHandle, NativeHandleConverter.ToHandle(target));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    public IntPtr GetHandleByName(NativeObject target, string name)
    {
        try
        {
            // Looks up by the encoded name and hands the returned pointer back raw.
            return GetHandleByNameCall.Invoke(getHandleByNameFn, nativeHandle, NativeHandleConverter.ToHandle(target), Marker035.Encode(name));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    public string GetStringSeven(NativeObject target)
    {
        try
        {
            return NativeStringReader.Read(GetStringSevenCall.Invoke(getStringSevenFn, nativeHandle, NativeHandleConverter.ToHandle(target)));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    /// <summary>
    /// Runs with no try/finally: the encoded string goes straight to InstanceHolder01.Invoke, and
    /// no release step follows.
    /// </summary>
    public IntPtr GetHandleFromString(string value)
    {
        return InstanceHolder01.Invoke(getHandleFromStringFn, nativeHandle, Marker035.Encode(value));
    }
    /// <summary>
    /// Also has no try/finally; only nativeHandle is passed.
    /// </summary>
    public IntPtr GetHandleTen()
    {
        return InstanceHolder02.Invoke(getHandleTenFn, nativeHandle);
    }
    public bool HasStringKey(NativeObject target, string key)
    {
        try
        {
            // The key is encoded with Marker035.Encode, and the bool comes straight from
            // InstanceHolder03.Invoke.
            return InstanceHolder03.Invoke(hasStringKeyFn, nativeHandle, NativeHandleConverter.ToHandle(target), Marker035.Encode(key));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    public IntPtr GetHandleWithPointer(NativeObject target, IntPtr pointer)
    {
        try
        {
            // pointer is forwarded after the target's handle without checks; IntPtr.Zero is passed
            // on like any other value.
            return InstanceHolder04.Invoke(getHandleWithPointerFn, nativeHandle, NativeHandleConverter.ToHandle(target), pointer);
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    public void ReleasePointerPair(IntPtr first, IntPtr second)
    {
        try
        {
            // Both pointers reach the native function as given. With no managed object involved,
            // the finally block only releases.
            InstanceHolder05.Invoke(releasePointerPairFn, nativeHandle, first, second);
        }
        finally
        {
            CallScopeReleaser.Release(this);
        }
    }
    public void SetDateValue(NativeObject target, string key, DateTime value)
    {
        try
        {
            // value is converted by DateTimeToNative.Convert and key is encoded by
            // Marker035.Encode, both before the native call begins.
            InstanceHolder06.Invoke(setDateValueFn, nativeHandle, NativeHandleConverter.ToHandle(target), Marker035.Encode(key), DateTimeToNative.Convert(value));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    public string GetStringEight(NativeObject target)
    {
        try
        {
            // Reads the native string result through NativeStringReader.Read, as the other string
            // getters do.
            return NativeStringReader.Read(InstanceHolder07.Invoke(getStringEightFn, nativeHandle, NativeHandleConverter.ToHandle(target)));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    public void SetStringValue9(NativeObject target, string value)
    {
        try
        {
            InstanceHolder08.Invoke(setStringValue9Fn, nativeHandle, NativeHandleConverter.ToHandle(target), Marker035.Encode(value));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    /// <summary>
    /// No try/finally here, so this Invoke is not followed by a release.
    /// </summary>
    public IntPtr GetHandleEleven()
    {
        return InstanceHolder09.Invoke(getHandleElevenFn, nativeHandle);
    }
    public bool HasStringValue(NativeObject target, string value)
    {
        try
        {
            return InstanceHolder10.Invoke(hasStringValueFn, nativeHandle, NativeHandleConverter.ToHandle(target), Marker035.Encode(value));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    public IntPtr GetHandleWithOffset(NativeObject target, IntPtr offset)
    {
        try
        {
            // offset is forwarded as a raw IntPtr right after the target's handle.
            return InstanceHolder11.Invoke(getHandleWithOffsetFn, nativeHandle, NativeHandleConverter.ToHandle(target), offset);
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    public void SetPointerPair(IntPtr first, IntPtr second)
    {
        try
        {
            // Both pointers are forwarded unchanged; no target object takes part.
            InstanceHolder12.Invoke(setPointerPairFn, nativeHandle, first, second);
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(first);
        }
    }
    public void SetDateAlt(NativeObject target, string key, DateTime value)
    {
        try
        {
            // Takes the same arguments as SetDateValue, converted the same way, but sends them to
            // setDateAltFn.
            InstanceHolder13.Invoke(setDateAltFn, nativeHandle, NativeHandleConverter.ToHandle(target), Marker035.Encode(key), DateTimeToNative.Convert(value));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    public bool GetBoolTwo(NativeObject target)
    {
        try
        {
            return InstanceHolder14.Invoke(getBoolTwoFn, nativeHandle, NativeHandleConverter.ToHandle(target));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    public void SetBoolOne(NativeObject target, bool value)
    {
        try
        {
            InstanceHolder15.Invoke(setBoolOneFn, nativeHandle, NativeHandleConverter.ToHandle(target), value);
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    public int GetIntEight(NativeObject target)
    {
        try
        {
            return InstanceHolder16.Invoke(getIntEightFn, nativeHandle, NativeHandleConverter.ToHandle(target));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    public void SetIntTwo(NativeObject target, int value)
    {
        try
        {
            InstanceHolder17.Invoke(setIntTwoFn, nativeHandle, NativeHandleConverter.ToHandle(target), value);
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    public bool TestObjectFlag(NativeObject target)
    {
        try
        {
            // The third argument is always IntPtr.Zero, so callers cannot supply it.
            return InstanceHolder18.Invoke(testObjectFlagFn, nativeHandle, NativeHandleConverter.ToHandle(target), IntPtr.Zero);
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    public void SetIntPair(NativeObject target, int first, int second)
    {
        try
        {
            // first and second are passed in this order with no check on either.
            InstanceHolder19.Invoke(setIntPairFn, nativeHandle, NativeHandleConverter.ToHandle(target), first, second);
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    public void ClearObjectOne(NativeObject target)
    {
        try
        {
            InstanceHolder22.Invoke(clearObjectOneFn, nativeHandle, NativeHandleConverter.ToHandle(target));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    public void ClearObjectTwo(NativeObject target)
    {
        try
        {
            InstanceHolder23.Invoke(clearObjectTwoFn, nativeHandle, NativeHandleConverter.ToHandle(target));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    public IntPtr GetHandleWithHandle(NativeObject target, IntPtr handle)
    {
        try
        {
            // handle is an extra raw pointer passed after the target's handle, which comes from
            // the converter.
            return InstanceHolder24.Invoke(getHandleWithHandleFn, nativeHandle, NativeHandleConverter.ToHandle(target), handle);
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    public void SetHandleValue(NativeObject target, IntPtr handle)
    {
        try
        {
            InstanceHolder25.Invoke(setHandleValueFn, nativeHandle, NativeHandleConverter.ToHandle(target), handle);
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    /// <summary>
    /// No try/finally, so no release follows this call.
    /// </summary>
    public IntPtr GetHandleFromPointer(IntPtr pointer)
    {
        return InstanceHolder26.Invoke(getHandleFromPointerFn, nativeHandle, pointer);
    }
    public IntPtr GetHandleFromPointerPair(IntPtr pointer, int first, int second)
    {
        try
        {
            // The pointer goes first, then the two ints; there is no object to keep alive.
            return InstanceHolder27.Invoke(getHandleFromPointerPairFn, nativeHandle, pointer, first, second);
        }
        finally
        {
            CallScopeReleaser.Release(this);
        }
    }
    public IntPtr GetHandleFromObjectPair(object source, int first, int second)
    {
        // Taken before try: GetIUnknownForObject adds a COM reference, and if it throws there is
        // nothing yet to release.
        IntPtr unknown = Marshal.GetIUnknownForObject(source);
        try
        {
            // The IUnknown pointer is passed where other methods pass a converted target handle.
            return InstanceHolder28.Invoke(getHandleFromObjectPairFn, nativeHandle, unknown, first, second);
        }
        finally
        {
            CallScopeReleaser.Release(this);
            // Drops the reference added at the top once the native call has returned, leaving the
            // object's reference count as it was. A native side that keeps the pointer needs a
            // reference of its own.
            Marshal.Release(unknown);
        }
    }
    public IntPtr GetHandleFromIntPair(int first, int second)
    {
        try
        {
            // Only nativeHandle and the two ints are passed.
            return InstanceHolder29.Invoke(getHandleFromIntPairFn, nativeHandle, first, second);
        }
        finally
        {
            CallScopeReleaser.Release(this);
        }
    }
    public IntPtr GetHandleTwelve(NativeObject target)
    {
        try
        {
            return InstanceHolder30.Invoke(getHandleTwelveFn, nativeHandle, NativeHandleConverter.ToHandle(target));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    public IntPtr GetHandleWithFlag(NativeObject target, bool flag)
    {
        try
        {
            // flag is forwarded right after the target's handle.
            return InstanceHolder31.Invoke(getHandleWithFlagFn, nativeHandle, NativeHandleConverter.ToHandle(target), flag);
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    public void SetRectWithFlags(NativeObject target, double x1, double y1, double x2, double y2, bool flag, int mode)
    {
        try
        {
            // The four coordinates come first, then the flag and mode, all after the target's
            // handle.
            InstanceHolder34.Invoke(setRectWithFlagsFn, nativeHandle, NativeHandleConverter.ToHandle(target), x1, y1, x2, y2, flag, mode);
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    public void SetTripleDoubleFlags(NativeObject target, double first, double second, double third, bool firstFlag, bool secondFlag, int mode)
    {
        try
        {
            // Three doubles, then two flags, then mode. firstFlag and secondFlag are both bool, so
            // swapping them compiles without error.
            InstanceHolder35.Invoke(setTripleDoubleFlagsFn, nativeHandle, NativeHandleConverter.ToHandle(target), first, second, third, firstFlag, secondFlag, mode);
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    public void SetQuadDoubleFlags(NativeObject target, double first, double second, double third, double fourth, bool firstFlag, bool secondFlag, int mode)
    {
        try
        {
            // Four doubles, then the two flags and mode, following the same layout as
            // SetTripleDoubleFlags with one more double.
            InstanceHolder36.Invoke(setQuadDoubleFlagsFn, nativeHandle, NativeHandleConverter.ToHandle(target), first, second, third, fourth, firstFlag, secondFlag, mode);
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    public void SetDoubleInt(NativeObject target, double value, int mode)
    {
        try
        {
            InstanceHolder37.Invoke(setDoubleIntFn, nativeHandle, NativeHandleConverter.ToHandle(target), value, mode);
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    public void SetIntIntDouble(NativeObject target, int first, int second, double value)
    {
        try
        {
            // The two ints come before the double, the reverse of the double-then-int order in
            // SetDoubleInt.
            InstanceHolder38.Invoke(setIntIntDoubleFn, nativeHandle, NativeHandleConverter.ToHandle(target), first, second, value);
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    public IntPtr GetHandleThirteen(NativeObject target)
    {
        try
        {
            return InstanceHolder39.Invoke(getHandleThirteenFn, nativeHandle, NativeHandleConverter.ToHandle(target));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    public void ClearObjectThree(NativeObject target)
    {
        try
        {
            InstanceHolder40.Invoke(clearObjectThreeFn, nativeHandle, NativeHandleConverter.ToHandle(target));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    public IntPtr GetHandleFourteen(NativeObject target)
    {
        try
        {
            return InstanceHolder41.Invoke(getHandleFourteenFn, nativeHandle, NativeHandleConverter.ToHandle(target));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    public IntPtr GetHandleFifteen(NativeObject target)
    {
        try
        {
            return InstanceHolder42.Invoke(getHandleFifteenFn, nativeHandle, NativeHandleConverter.ToHandle(target));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    public bool GetBoolThree(NativeObject target)
    {
        try
        {
            return InstanceHolder43.Invoke(getBoolThreeFn, nativeHandle, NativeHandleConverter.ToHandle(target));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    public void SetBoolTwo(NativeObject target, bool value)
    {
        try
        {
            InstanceHolder44.Invoke(setBoolTwoFn, nativeHandle, NativeHandleConverter.ToHandle(target), value);
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    public IntPtr GetHandleWithPointerAlt(NativeObject target, IntPtr pointer)
    {
        try
        {
            return InstanceHolder45.Invoke(getHandleWithPointerAltFn, nativeHandle, NativeHandleConverter.ToHandle(target), pointer);
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    public void ReleasePointerAlt(IntPtr first, IntPtr second)
    {
        try
        {
            // Like ReleasePointerPair, both pointers are passed unchanged with no managed object
            // to keep alive.
            InstanceHolder46.Invoke(releasePointerAltFn, nativeHandle, first, second);
        }
        finally
        {
            CallScopeReleaser.Release(this);
        }
    }
    public double GetDoubleThree(NativeObject target)
    {
        try
        {
            return InstanceHolder47.Invoke(getDoubleThreeFn, nativeHandle, NativeHandleConverter.ToHandle(target));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    public void SetDoubleOne(NativeObject target, double value)
    {
        try
        {
            InstanceHolder48.Invoke(setDoubleOneFn, nativeHandle, NativeHandleConverter.ToHandle(target), value);
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    public double GetDoubleFour(NativeObject target)
    {
        try
        {
            return InstanceHolder49.Invoke(getDoubleFourFn, nativeHandle, NativeHandleConverter.ToHandle(target));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    public void SetDoubleTwo(NativeObject target, double value)
    {
        try
        {
            InstanceHolder50.Invoke(setDoubleTwoFn, nativeHandle, NativeHandleConverter.ToHandle(target), value);
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    public bool GetBoolFour(NativeObject target)
    {
        try
        {
            return InstanceHolder51.Invoke(getBoolFourFn, nativeHandle, NativeHandleConverter.ToHandle(target));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    public void SetBoolThree(NativeObject target, bool value)
    {
        try
        {
            InstanceHolder52.Invoke(setBoolThreeFn, nativeHandle, NativeHandleConverter.ToHandle(target), value);
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    public void SetDoubleThree(NativeObject target, double value)
    {
        try
        {
            InstanceHolder53.Invoke(setDoubleThreeFn, nativeHandle, NativeHandleConverter.ToHandle(target), value);
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    public void ClearObjectFour(NativeObject target)
    {
        try
        {
            InstanceHolder54.Invoke(clearObjectFourFn, nativeHandle, NativeHandleConverter.ToHandle(target));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    public void SetIntIntBool(NativeObject target, int first, int second, bool flag)
    {
        try
        {
            // Two ints, then the flag, after the target's handle.
            InstanceHolder55.Invoke(setIntIntBoolFn, nativeHandle, NativeHandleConverter.ToHandle(target), first, second, flag);
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    public void SetDoubleIntAlt(NativeObject target, double value, int mode)
    {
        try
        {
            // Same double-then-int order as SetDoubleInt but through setDoubleIntAltFn.
            // SetDoubleIntBeta and SetDoubleIntGamma follow the same pattern with their own
            // functions.
            InstanceHolder56.Invoke(setDoubleIntAltFn, nativeHandle, NativeHandleConverter.ToHandle(target), value, mode);
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    public void SetDoubleIntBeta(NativeObject target, double value, int mode)
    {
        try
        {
            InstanceHolder57.Invoke(setDoubleIntBetaFn, nativeHandle, NativeHandleConverter.ToHandle(target), value, mode);
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    public void SetDoubleBoolInt(NativeObject target, double value, bool flag, int mode)
    {
        try
        {
            // The flag sits between the double and mode.
            InstanceHolder58.Invoke(setDoubleBoolIntFn, nativeHandle, NativeHandleConverter.ToHandle(target), value, flag, mode);
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    public void SetDoubleIntGamma(NativeObject target, double value, int mode)
    {
        try
        {
            InstanceHolder59.Invoke(setDoubleIntGammaFn, nativeHandle, NativeHandleConverter.ToHandle(target), value, mode);
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    public void SetDoubleBool(NativeObject target, double value, bool flag)
    {
        try
        {
            InstanceHolder60.Invoke(setDoubleBoolFn, nativeHandle, NativeHandleConverter.ToHandle(target), value, flag);
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    public void SetLongDoubleDouble(NativeObject target, long id, double first, double second)
    {
        try
        {
            // id comes before the two doubles.
            InstanceHolder61.Invoke(setLongDoubleDoubleFn, nativeHandle, NativeHandleConverter.ToHandle(target), id, first, second);
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    public void SetLongAlt(NativeObject target, long value)
    {
        try
        {
            InstanceHolder62.Invoke(setLongAltFn, nativeHandle, NativeHandleConverter.ToHandle(target), value);
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    public void SetIntThree(NativeObject target, int value)
    {
        try
        {
            InstanceHolder63.Invoke(setIntThreeFn, nativeHandle, NativeHandleConverter.ToHandle(target), value);
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    public IntPtr GetHandleWithPointerBeta(NativeObject target, IntPtr pointer)
    {
        try
        {
            return InstanceHolder64.Invoke(getHandleWithPointerBetaFn, nativeHandle, NativeHandleConverter.ToHandle(target), pointer);
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    public void SetHandlePointer(NativeObject target, IntPtr pointer)
    {
        try
        {
            InstanceHolder65.Invoke(setHandlePointerFn, nativeHandle, NativeHandleConverter.ToHandle(target), pointer);
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    public IntPtr GetHandleSixteen(NativeObject target)
    {
        try
        {
            return InstanceHolder66.Invoke(getHandleSixteenFn, nativeHandle, NativeHandleConverter.ToHandle(target));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    public void ClearObjectFive(NativeObject target)
    {
        try
        {
            InstanceHolder69.Invoke(clearObjectFiveFn, nativeHandle, NativeHandleConverter.ToHandle(target));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    /// <summary>
    /// No try/finally, so no release step follows this call.
    /// </summary>
    public IntPtr GetHandleSeventeen()
    {
        return InstanceHolder70.Invoke(getHandleSeventeenFn, nativeHandle);
    }
    public void SetIntFour(NativeObject target, int value)
    {
        try
        {
            // Goes through SetIntFourCall rather than a numbered holder; the argument list matches
            // SetIntThree's.
            SetIntFourCall.Invoke(setIntFourFn, nativeHandle, NativeHandleConverter.ToHandle(target), value);
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    public void ClearObjectSix(NativeObject target)
    {
        try
        {
            // Passes only the target's handle, like the other clear methods.
            ClearObjectSixCall.Invoke(clearObjectSixFn, nativeHandle, NativeHandleConverter.ToHandle(target));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    public void ClearObjectSeven(NativeObject target)
    {
        try
        {
            // As with every method here that takes a target, the release and KeepAlive run after
            // the call even if it throws.
            ClearObjectSevenCall.Invoke(clearObjectSevenFn, nativeHandle, NativeHandleConverter.ToHandle(target));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
}
