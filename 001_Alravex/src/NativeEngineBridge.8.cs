/*
 * Forwards managed calls to a native engine. Each public method passes the instance's nativeHandle
 * and its own entry field to a typed invoker. On the way in, wrapper objects are converted with
 * NativeHandleConverter.ToNative and strings with Marker035.Encode; on the way out, raw results
 * are decoded by reader helpers. Most methods use try/finally so that
 * CallScopeReleaser.Release(this) runs after decoding or after an exception, and GC.KeepAlive
 * holds each passed wrapper reachable until the native call returns. The expression-bodied methods
 * and ReleaseHandle2 skip both steps and just forward their arguments.
 */
using System;

partial class NativeEngineBridge
{
    /// <summary>
    /// Decodes the native result with NativeObjectArrayReader inside the try. The return expression
    /// is fully evaluated before the finally runs, so decoding finishes before the call scope is
    /// released. An exception from the invoker or from the reader still reaches the finally.
    /// </summary>
    public object[] ReadObjectArray(Alravex.eLiteMap.Engine.NativeObject native_object)
    {
        try
        {
            return NativeObjectArrayReader.Read(ReadObjectArrayInvoker.Invoke(readObjectArrayEntry, nativeHandle, NativeHandleConverter.ToNative(native_object)));
        }
        finally
        {
            // After ToNative returns, nothing else reads native_object. Without this call, the
            // collector could reclaim the wrapper while the native side is still working with the
            // value taken from it.
            GC.KeepAlive(native_object);
            // Runs on both normal return and exception, so each call through this method ends with
            // exactly one Release on this bridge.
            CallScopeReleaser.Release(this);
        }
    }
    /// <summary>
    /// The counts travel separately from the arrays, and nothing here checks firstCount against
    /// first.Length or secondCount against second.Length, so the caller must keep them consistent.
    /// </summary>
    public nint InvokeDoubleArrayPair(double[] first, int firstCount, double[] second, int secondCount, double factor)
    {
        try
        {
            // C# evaluates arguments left to right, so first is encoded before second. The raw
            // nint is returned undecoded, and there is no KeepAlive because no wrapper object is
            // passed.
            return InvokeDoubleArrayPairInvoker.Invoke(invokeDoubleArrayPairEntry, nativeHandle, DoubleArrayEncoder.Encode(first), firstCount, DoubleArrayEncoder.Encode(second), secondCount, factor);
        }
        finally
        {
            CallScopeReleaser.Release(this);
        }
    }
    /// <summary>
    /// Takes a mode, a source array, a rectangle as x, y, width and height, a grid as columns and
    /// rows, a target array with its count, and a tolerance. Six of these are doubles, so swapping
    /// two of them still compiles; the argument order must match the native entry exactly.
    /// </summary>
    public nint InvokeLargeTransform(int mode, double[] source, double x, double y, double width, double height, int columns, int rows, double[] target, int targetCount, double tolerance)
    {
        try
        {
            // source is encoded before target because of left-to-right evaluation. targetCount is
            // not checked against target.Length here.
            return InvokeLargeTransformInvoker.Invoke(invokeLargeTransformEntry, nativeHandle, mode, DoubleArrayEncoder.Encode(source), x, y, width, height, columns, rows, DoubleArrayEncoder.Encode(target), targetCount, tolerance);
        }
        finally
        {
            CallScopeReleaser.Release(this);
        }
    }
    /// <summary>
    /// Expression-bodied, so there is no finally and no call to CallScopeReleaser.Release, unlike
    /// the try/finally wrappers around it.
    /// </summary>
    public nint GetNativeStatus() => GetNativeStatusInvoker.Invoke(getNativeStatusEntry, nativeHandle);

    /// <summary>
    /// NativeStringReader turns the native result into a managed string inside the try, so the
    /// string exists before Release runs. Here Release is called before KeepAlive, the reverse of
    /// ReadObjectArray; either way both run only after the native call has returned.
    /// </summary>
    public string GetObjectName(Alravex.eLiteMap.Engine.NativeObject native_object)
    {
        try
        {
            return NativeStringReader.Read(GetObjectNameInvoker.Invoke(getObjectNameEntry, nativeHandle, NativeHandleConverter.ToNative(native_object)));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(native_object);
        }
    }
    /// <summary>
    /// The object is converted first and then value is encoded with Marker035.Encode, following
    /// argument order. Every string argument in this class passes through that same encoder.
    /// </summary>
    public void SetObjectName(Alravex.eLiteMap.Engine.NativeObject native_object, string value)
    {
        try
        {
            SetObjectNameInvoker.Invoke(setObjectNameEntry, nativeHandle, NativeHandleConverter.ToNative(native_object), Marker035.Encode(value));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(native_object);
        }
    }
    /// <summary>
    /// Same shape as GetObjectName, differing only in the invoker and entry field, so the two read
    /// separate native values.
    /// </summary>
    public string GetObjectTag(Alravex.eLiteMap.Engine.NativeObject native_object)
    {
        try
        {
            return NativeStringReader.Read(GetObjectTagInvoker.Invoke(getObjectTagEntry, nativeHandle, NativeHandleConverter.ToNative(native_object)));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(native_object);
        }
    }
    /// <summary>
    /// Writes through its own entry field, separate from SetObjectName's, with the same argument
    /// conversions.
    /// </summary>
    public void SetObjectTag(Alravex.eLiteMap.Engine.NativeObject native_object, string value)
    {
        try
        {
            SetObjectTagInvoker.Invoke(setObjectTagEntry, nativeHandle, NativeHandleConverter.ToNative(native_object), Marker035.Encode(value));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(native_object);
        }
    }
    /// <summary>
    /// The int comes straight from the invoker with no range check or conversion, so a negative
    /// index from the native side reaches the caller as is.
    /// </summary>
    public int GetObjectIndex(Alravex.eLiteMap.Engine.NativeObject native_object)
    {
        try
        {
            return GetObjectIndexInvoker.Invoke(getObjectIndexEntry, nativeHandle, NativeHandleConverter.ToNative(native_object));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(native_object);
        }
    }
    /// <summary>
    /// value is forwarded unchanged; no bounds check happens here, so a value of -1 reaches the
    /// native side as -1.
    /// </summary>
    public void SetObjectIndex(Alravex.eLiteMap.Engine.NativeObject native_object, int value)
    {
        try
        {
            SetObjectIndexInvoker.Invoke(setObjectIndexEntry, nativeHandle, NativeHandleConverter.ToNative(native_object), value);
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(native_object);
        }
    }
    /// <summary>
    /// Returns the count as a plain int with no decoding step, unlike the string and array getters.
    /// </summary>
    public int GetObjectCount(Alravex.eLiteMap.Engine.NativeObject native_object)
    {
        try
        {
            return GetObjectCountInvoker.Invoke(getObjectCountEntry, nativeHandle, NativeHandleConverter.ToNative(native_object));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(native_object);
        }
    }
    /// <summary>
    /// As with SetObjectIndex, the int is passed through with no validation before the native call.
    /// </summary>
    public void SetObjectCount(Alravex.eLiteMap.Engine.NativeObject native_object, int value)
    {
        try
        {
            SetObjectCountInvoker.Invoke(setObjectCountEntry, nativeHandle, NativeHandleConverter.ToNative(native_object), value);
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(native_object);
        }
    }
    /// <summary>
    /// Returns a raw nint. It does not root native_object, so the wrapper is kept alive only until
    /// this method's finally, not for as long as the caller holds the returned value.
    /// </summary>
    public nint GetObjectHandle(Alravex.eLiteMap.Engine.NativeObject native_object)
    {
        try
        {
            return GetObjectHandleInvoker.Invoke(getObjectHandleEntry, nativeHandle, NativeHandleConverter.ToNative(native_object));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(native_object);
        }
    }
    /// <summary>
    /// Same shape as GetObjectHandle through a different entry field. The nint is pointer-width: 4
    /// bytes in a 32-bit process and 8 in a 64-bit one.
    /// </summary>
    public nint GetObjectPointer(Alravex.eLiteMap.Engine.NativeObject native_object)
    {
        try
        {
            return GetObjectPointerInvoker.Invoke(getObjectPointerEntry, nativeHandle, NativeHandleConverter.ToNative(native_object));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(native_object);
        }
    }
    /// <summary>
    /// The bool comes straight from the invoker; no decoding helper is involved.
    /// </summary>
    public bool IsObjectEnabled(Alravex.eLiteMap.Engine.NativeObject native_object)
    {
        try
        {
            return IsObjectEnabledInvoker.Invoke(isObjectEnabledEntry, nativeHandle, NativeHandleConverter.ToNative(native_object));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(native_object);
        }
    }
    /// <summary>
    /// The bool is passed through unchanged to the setter entry paired with IsObjectEnabled.
    /// </summary>
    public void SetObjectEnabled(Alravex.eLiteMap.Engine.NativeObject native_object, bool value)
    {
        try
        {
            SetObjectEnabledInvoker.Invoke(setObjectEnabledEntry, nativeHandle, NativeHandleConverter.ToNative(native_object), value);
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(native_object);
        }
    }
    /// <summary>
    /// Decoded with NativeStringReader, like the other string getters.
    /// </summary>
    public string GetObjectLabel(Alravex.eLiteMap.Engine.NativeObject native_object)
    {
        try
        {
            return NativeStringReader.Read(GetObjectLabelInvoker.Invoke(getObjectLabelEntry, nativeHandle, NativeHandleConverter.ToNative(native_object)));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(native_object);
        }
    }
    /// <summary>
    /// value is encoded with Marker035.Encode after the object is converted.
    /// </summary>
    public void SetObjectLabel(Alravex.eLiteMap.Engine.NativeObject native_object, string value)
    {
        try
        {
            SetObjectLabelInvoker.Invoke(setObjectLabelEntry, nativeHandle, NativeHandleConverter.ToNative(native_object), Marker035.Encode(value));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(native_object);
        }
    }
    /// <summary>
    /// A read-only string getter; this class declares no SetObjectTitle.
    /// </summary>
    public string GetObjectTitle(Alravex.eLiteMap.Engine.NativeObject native_object)
    {
        try
        {
            return NativeStringReader.Read(GetObjectTitleInvoker.Invoke(getObjectTitleEntry, nativeHandle, NativeHandleConverter.ToNative(native_object)));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(native_object);
        }
    }
    /// <summary>
    /// The nint result follows pointer width, so a size above 2147483647 can only come back intact
    /// in a 64-bit process.
    /// </summary>
    public nint GetObjectSize(Alravex.eLiteMap.Engine.NativeObject native_object)
    {
        try
        {
            return GetObjectSizeInvoker.Invoke(getObjectSizeEntry, nativeHandle, NativeHandleConverter.ToNative(native_object));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(native_object);
        }
    }
    /// <summary>
    /// The key is encoded with Marker035.Encode. ContainsObjectName has the same signature shape
    /// and differs only in its entry field.
    /// </summary>
    public bool HasObjectKey(Alravex.eLiteMap.Engine.NativeObject native_object, string key)
    {
        try
        {
            return HasObjectKeyInvoker.Invoke(hasObjectKeyEntry, nativeHandle, NativeHandleConverter.ToNative(native_object), Marker035.Encode(key));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(native_object);
        }
    }
    /// <summary>
    /// Another raw nint getter, converting the wrapper the same way as GetObjectSize.
    /// </summary>
    public nint GetObjectOffset(Alravex.eLiteMap.Engine.NativeObject native_object)
    {
        try
        {
            return GetObjectOffsetInvoker.Invoke(getObjectOffsetEntry, nativeHandle, NativeHandleConverter.ToNative(native_object));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(native_object);
        }
    }
    /// <summary>
    /// No release step and no KeepAlive: only nativeHandle is forwarded.
    /// </summary>
    public nint GetDefaultHandle2() => GetDefaultHandle2Invoker.Invoke(getDefaultHandle2Entry, nativeHandle);

    /// <summary>
    /// Keeps the wrapper alive across the call and releases the call scope.
    /// </summary>
    public nint GetObjectVersion(Alravex.eLiteMap.Engine.NativeObject native_object)
    {
        // Returned as nint with no decoding.
        try
        {
            return GetObjectVersionInvoker.Invoke(getObjectVersionEntry, nativeHandle, NativeHandleConverter.ToNative(native_object));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(native_object);
        }
    }
    /// <summary>
    /// A setter with no matching getter in this class. value goes through Marker035.Encode like the
    /// other string setters.
    /// </summary>
    public void SetObjectOwner(Alravex.eLiteMap.Engine.NativeObject native_object, string value)
    {
        try
        {
            SetObjectOwnerInvoker.Invoke(setObjectOwnerEntry, nativeHandle, NativeHandleConverter.ToNative(native_object), Marker035.Encode(value));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(native_object);
        }
    }
    /// <summary>
    /// NativeStringArrayReader decodes the result into string[] inside the try, before the scope is
    /// released.
    /// </summary>
    public string[] GetObjectNames(Alravex.eLiteMap.Engine.NativeObject native_object)
    {
        try
        {
            return NativeStringArrayReader.Read(GetObjectNamesInvoker.Invoke(getObjectNamesEntry, nativeHandle, NativeHandleConverter.ToNative(native_object)));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(native_object);
        }
    }
    /// <summary>
    /// Only forwards the call. No managed state of native_object or of the bridge changes here.
    /// </summary>
    public void ClearObject(Alravex.eLiteMap.Engine.NativeObject native_object)
    {
        try
        {
            ClearObjectInvoker.Invoke(clearObjectEntry, nativeHandle, NativeHandleConverter.ToNative(native_object));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(native_object);
        }
    }
    /// <summary>
    /// The long is passed as is. Unlike SetObjectValue, no DateTimeToNative conversion is applied
    /// here.
    /// </summary>
    public void SetObjectTimestamp(Alravex.eLiteMap.Engine.NativeObject native_object, long value)
    {
        try
        {
            SetObjectTimestampInvoker.Invoke(setObjectTimestampEntry, nativeHandle, NativeHandleConverter.ToNative(native_object), value);
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(native_object);
        }
    }
    /// <summary>
    /// The long[] is encoded by Slot531.Encode. GetObjectIds decodes with a different helper,
    /// QueryLongArrayResultInterop.Read, so a round trip relies on the two helpers using matching
    /// layouts.
    /// </summary>
    public void SetObjectIds(Alravex.eLiteMap.Engine.NativeObject native_object, long[] array)
    {
        try
        {
            SetObjectIdsInvoker.Invoke(setObjectIdsEntry, nativeHandle, NativeHandleConverter.ToNative(native_object), Slot531.Encode(array));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(native_object);
        }
    }
    /// <summary>
    /// Decoding runs inside the try and therefore before CallScopeReleaser.Release.
    /// </summary>
    public long[] GetObjectIds(Alravex.eLiteMap.Engine.NativeObject native_object)
    {
        try
        {
            return QueryLongArrayResultInterop.Read(GetObjectIdsInvoker.Invoke(getObjectIdsEntry, nativeHandle, NativeHandleConverter.ToNative(native_object)));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(native_object);
        }
    }
    /// <summary>
    /// Expression-bodied: no finally, so no release step.
    /// </summary>
    public nint GetRootHandle3() => GetRootHandle3Invoker.Invoke(getRootHandle3Entry, nativeHandle);

    /// <summary>
    /// The name is encoded after the wrapper is converted, following argument order.
    /// </summary>
    public bool ContainsObjectName(Alravex.eLiteMap.Engine.NativeObject native_object, string name)
    {
        try
        {
            return ContainsObjectNameInvoker.Invoke(containsObjectNameEntry, nativeHandle, NativeHandleConverter.ToNative(native_object), Marker035.Encode(name));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(native_object);
        }
    }
    /// <summary>
    /// Slot329.Read turns the native result into object. Writes in SetObjectValue go through
    /// DateTimeToNative.Convert instead, so a value read here is not guaranteed to have the same
    /// form that was written.
    /// </summary>
    public object GetObjectValue(Alravex.eLiteMap.Engine.NativeObject native_object, string key)
    {
        try
        {
            return Slot329.Read(GetObjectValueInvoker.Invoke(getObjectValueEntry, nativeHandle, NativeHandleConverter.ToNative(native_object), Marker035.Encode(key)));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(native_object);
        }
    }
    /// <summary>
    /// Arguments are prepared in order: the wrapper is converted, the key is encoded, then value is
    /// converted by DateTimeToNative.Convert. An exception in any of these still runs the finally.
    /// </summary>
    public void SetObjectValue(Alravex.eLiteMap.Engine.NativeObject native_object, string key, object value)
    {
        try
        {
            SetObjectValueInvoker.Invoke(setObjectValueEntry, nativeHandle, NativeHandleConverter.ToNative(native_object), Marker035.Encode(key), DateTimeToNative.Convert(value));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(native_object);
        }
    }
    /// <summary>
    /// Same decoding path as GetObjectNames, through a different entry field.
    /// </summary>
    public string[] GetObjectKeys(Alravex.eLiteMap.Engine.NativeObject native_object)
    {
        try
        {
            return NativeStringArrayReader.Read(GetObjectKeysInvoker.Invoke(getObjectKeysEntry, nativeHandle, NativeHandleConverter.ToNative(native_object)));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(native_object);
        }
    }
    /// <summary>
    /// The key is encoded with Marker035.Encode; no check on the managed side whether the key
    /// exists first.
    /// </summary>
    public void RemoveObjectKey(Alravex.eLiteMap.Engine.NativeObject native_object, string key)
    {
        try
        {
            RemoveObjectKeyInvoker.Invoke(removeObjectKeyEntry, nativeHandle, NativeHandleConverter.ToNative(native_object), Marker035.Encode(key));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(native_object);
        }
    }
    /// <summary>
    /// A void call whose only effect comes from the native entry; the wrapper is held alive across
    /// it.
    /// </summary>
    public void CommitObject(Alravex.eLiteMap.Engine.NativeObject native_object)
    {
        try
        {
            CommitObjectInvoker.Invoke(commitObjectEntry, nativeHandle, NativeHandleConverter.ToNative(native_object));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(native_object);
        }
    }
    public nint GetActiveHandle() => GetActiveHandleInvoker.Invoke(getActiveHandleEntry, nativeHandle);

    /// <summary>
    /// Only forwards the call. The native_object wrapper and the bridge keep whatever managed state
    /// they had, so callers decide how the wrapper is used afterwards.
    /// </summary>
    public void DisposeObject(Alravex.eLiteMap.Engine.NativeObject native_object)
    {
        try
        {
            DisposeObjectInvoker.Invoke(disposeObjectEntry, nativeHandle, NativeHandleConverter.ToNative(native_object));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(native_object);
        }
    }
    /// <summary>
    /// The bool result comes directly from the invoker.
    /// </summary>
    public bool IsObjectValid(Alravex.eLiteMap.Engine.NativeObject native_object)
    {
        try
        {
            return IsObjectValidInvoker.Invoke(isObjectValidEntry, nativeHandle, NativeHandleConverter.ToNative(native_object));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(native_object);
        }
    }
    /// <summary>
    /// No wrapper is passed, so the finally only releases the scope and has no KeepAlive.
    /// </summary>
    public void SetGlobalName(string value)
    {
        try
        {
            SetGlobalNameInvoker.Invoke(setGlobalNameEntry, nativeHandle, Marker035.Encode(value));
        }
        finally
        {
            CallScopeReleaser.Release(this);
        }
    }
    /// <summary>
    /// Returns long directly; SetGlobalTimestamp takes the same type, so values round-trip without
    /// a cast.
    /// </summary>
    public long GetGlobalTimestamp()
    {
        try
        {
            return GetGlobalTimestampInvoker.Invoke(getGlobalTimestampEntry, nativeHandle);
        }
        finally
        {
            CallScopeReleaser.Release(this);
        }
    }
    public void SetGlobalTimestamp(long value)
    {
        try
        {
            SetGlobalTimestampInvoker.Invoke(setGlobalTimestampEntry, nativeHandle, value);
        }
        finally
        {
            CallScopeReleaser.Release(this);
        }
    }
    /// <summary>
    /// Returns long, but SetGlobalCounter takes int. Writing back a read value of 3000000000 needs
    /// an explicit cast, which in an unchecked context yields -1294967296.
    /// </summary>
    public long GetGlobalCounter()
    {
        try
        {
            return GetGlobalCounterInvoker.Invoke(getGlobalCounterEntry, nativeHandle);
        }
        finally
        {
            CallScopeReleaser.Release(this);
        }
    }
    /// <summary>
    /// The int is forwarded unchanged.
    /// </summary>
    public void SetGlobalCounter(int value)
    {
        try
        {
            SetGlobalCounterInvoker.Invoke(setGlobalCounterEntry, nativeHandle, value);
        }
        finally
        {
            CallScopeReleaser.Release(this);
        }
    }
    /// <summary>
    /// Paired with GetGlobalMode; both use int.
    /// </summary>
    public void SetGlobalMode(int value)
    {
        try
        {
            SetGlobalModeInvoker.Invoke(setGlobalModeEntry, nativeHandle, value);
        }
        finally
        {
            CallScopeReleaser.Release(this);
        }
    }
    /// <summary>
    /// start and end are forwarded as nint without any ordering check, so start greater than end
    /// reaches the native side unchanged.
    /// </summary>
    public void SetGlobalRange(nint start, nint end)
    {
        try
        {
            SetGlobalRangeInvoker.Invoke(setGlobalRangeEntry, nativeHandle, start, end);
        }
        finally
        {
            CallScopeReleaser.Release(this);
        }
    }
    /// <summary>
    /// Same shape as SetGlobalRange with its own entry field; lower and upper are not compared
    /// here.
    /// </summary>
    public void SetGlobalBounds(nint lower, nint upper)
    {
        try
        {
            SetGlobalBoundsInvoker.Invoke(setGlobalBoundsEntry, nativeHandle, lower, upper);
        }
        finally
        {
            CallScopeReleaser.Release(this);
        }
    }
    /// <summary>
    /// Raw nint getter; SetObjectBase is its setter.
    /// </summary>
    public nint GetObjectBase(Alravex.eLiteMap.Engine.NativeObject native_object)
    {
        try
        {
            return GetObjectBaseInvoker.Invoke(getObjectBaseEntry, nativeHandle, NativeHandleConverter.ToNative(native_object));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(native_object);
        }
    }
    /// <summary>
    /// int getter with the release-only finally used by the global methods.
    /// </summary>
    public int GetGlobalMode()
    {
        try
        {
            return GetGlobalModeInvoker.Invoke(getGlobalModeEntry, nativeHandle);
        }
        finally
        {
            CallScopeReleaser.Release(this);
        }
    }
    /// <summary>
    /// The flags int is forwarded as one value; no bit masking happens here.
    /// </summary>
    public void SetGlobalFlags(int value)
    {
        try
        {
            SetGlobalFlagsInvoker.Invoke(setGlobalFlagsEntry, nativeHandle, value);
        }
        finally
        {
            CallScopeReleaser.Release(this);
        }
    }
    /// <summary>
    /// The wrapper is converted, then value goes through DateTimeToNative.Convert, and the native
    /// string is decoded by NativeStringReader, all before the finally runs.
    /// </summary>
    public string FormatObjectValue(Alravex.eLiteMap.Engine.NativeObject native_object, object value)
    {
        try
        {
            return NativeStringReader.Read(FormatObjectValueInvoker.Invoke(formatObjectValueEntry, nativeHandle, NativeHandleConverter.ToNative(native_object), DateTimeToNative.Convert(value)));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(native_object);
        }
    }
    /// <summary>
    /// value comes before slot in the argument list. Both are integral, so passing them in the
    /// wrong order still compiles.
    /// </summary>
    public void SetObjectSlot(Alravex.eLiteMap.Engine.NativeObject native_object, long value, int slot)
    {
        try
        {
            SetObjectSlotInvoker.Invoke(setObjectSlotEntry, nativeHandle, NativeHandleConverter.ToNative(native_object), value, slot);
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(native_object);
        }
    }
    /// <summary>
    /// Takes no slot argument and returns a single long.
    /// </summary>
    public long GetObjectSlot(Alravex.eLiteMap.Engine.NativeObject native_object)
    {
        try
        {
            return GetObjectSlotInvoker.Invoke(getObjectSlotEntry, nativeHandle, NativeHandleConverter.ToNative(native_object));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(native_object);
        }
    }
    /// <summary>
    /// A void reset call; the wrapper is held alive across it.
    /// </summary>
    public void ResetObject3(Alravex.eLiteMap.Engine.NativeObject native_object)
    {
        try
        {
            ResetObject3Invoker.Invoke(resetObject3Entry, nativeHandle, NativeHandleConverter.ToNative(native_object));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(native_object);
        }
    }
    /// <summary>
    /// The long limit is forwarded without any range check.
    /// </summary>
    public void SetObjectLimit(Alravex.eLiteMap.Engine.NativeObject native_object, long value)
    {
        try
        {
            SetObjectLimitInvoker.Invoke(setObjectLimitEntry, nativeHandle, NativeHandleConverter.ToNative(native_object), value);
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(native_object);
        }
    }
    /// <summary>
    /// The whole array is encoded by ByteArrayEncoder, and offset and count are not checked against
    /// value.Length. For example, a 16-byte array with offset 10 and count 10 reaches the native
    /// side unchanged.
    /// </summary>
    public void WriteObjectBytes(Alravex.eLiteMap.Engine.NativeObject native_object, byte[] value, int offset, int count)
    {
        try
        {
            WriteObjectBytesInvoker.Invoke(writeObjectBytesEntry, nativeHandle, NativeHandleConverter.ToNative(native_object), ByteArrayEncoder.Encode(value), offset, count);
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(native_object);
        }
    }
    /// <summary>
    /// count is sent to the native side, and the array length comes from ByteArrayDecoder. Nothing
    /// here checks that the returned length equals count.
    /// </summary>
    public byte[] ReadObjectBytes(Alravex.eLiteMap.Engine.NativeObject native_object, int count)
    {
        try
        {
            return ByteArrayDecoder.Decode(ReadObjectBytesInvoker.Invoke(readObjectBytesEntry, nativeHandle, NativeHandleConverter.ToNative(native_object), count));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(native_object);
        }
    }
    /// <summary>
    /// nint setter; value follows pointer width.
    /// </summary>
    public void SetObjectAddress(Alravex.eLiteMap.Engine.NativeObject native_object, nint value)
    {
        try
        {
            SetObjectAddressInvoker.Invoke(setObjectAddressEntry, nativeHandle, NativeHandleConverter.ToNative(native_object), value);
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(native_object);
        }
    }
    /// <summary>
    /// Same pattern as SetObjectAddress through its own entry.
    /// </summary>
    public void SetObjectStride(Alravex.eLiteMap.Engine.NativeObject native_object, nint value)
    {
        try
        {
            SetObjectStrideInvoker.Invoke(setObjectStrideEntry, nativeHandle, NativeHandleConverter.ToNative(native_object), value);
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(native_object);
        }
    }
    /// <summary>
    /// nint setter with no check for negative values.
    /// </summary>
    public void SetObjectLength(Alravex.eLiteMap.Engine.NativeObject native_object, nint value)
    {
        try
        {
            SetObjectLengthInvoker.Invoke(setObjectLengthEntry, nativeHandle, NativeHandleConverter.ToNative(native_object), value);
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(native_object);
        }
    }
    /// <summary>
    /// Takes a raw handle rather than a wrapper, so no ToNative conversion is applied.
    /// </summary>
    public nint GetHandleInfo(nint handle)
    {
        try
        {
            return GetHandleInfoInvoker.Invoke(getHandleInfoEntry, nativeHandle, handle);
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(handle);
        }
    }
    /// <summary>
    /// nint capacity is forwarded as is.
    /// </summary>
    public void SetObjectCapacity(Alravex.eLiteMap.Engine.NativeObject native_object, nint value)
    {
        try
        {
            SetObjectCapacityInvoker.Invoke(setObjectCapacityEntry, nativeHandle, NativeHandleConverter.ToNative(native_object), value);
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(native_object);
        }
    }
    /// <summary>
    /// The alignment value is passed unchanged; no power-of-two check is done here.
    /// </summary>
    public void SetObjectAlignment(Alravex.eLiteMap.Engine.NativeObject native_object, nint value)
    {
        try
        {
            SetObjectAlignmentInvoker.Invoke(setObjectAlignmentEntry, nativeHandle, NativeHandleConverter.ToNative(native_object), value);
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(native_object);
        }
    }
    /// <summary>
    /// Setter paired with GetObjectBase.
    /// </summary>
    public void SetObjectBase(Alravex.eLiteMap.Engine.NativeObject native_object, nint value)
    {
        try
        {
            SetObjectBaseInvoker.Invoke(setObjectBaseEntry, nativeHandle, NativeHandleConverter.ToNative(native_object), value);
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(native_object);
        }
    }
    /// <summary>
    /// Raw handle in, raw nint out, with only the release step in the finally.
    /// </summary>
    public nint GetHandleMapping(nint handle)
    {
        try
        {
            return GetHandleMappingInvoker.Invoke(getHandleMappingEntry, nativeHandle, handle);
        }
        finally
        {
            CallScopeReleaser.Release(this);
        }
    }
    /// <summary>
    /// The label is encoded by Marker035.Encode; GetGlobalLabel reads it back through
    /// NativeStringReader.
    /// </summary>
    public void SetGlobalLabel(string value)
    {
        try
        {
            SetGlobalLabelInvoker.Invoke(setGlobalLabelEntry, nativeHandle, Marker035.Encode(value));
        }
        finally
        {
            CallScopeReleaser.Release(this);
        }
    }
    /// <summary>
    /// Decoding runs before the finally releases the scope.
    /// </summary>
    public string GetGlobalLabel()
    {
        try
        {
            return NativeStringReader.Read(GetGlobalLabelInvoker.Invoke(getGlobalLabelEntry, nativeHandle));
        }
        finally
        {
            CallScopeReleaser.Release(this);
        }
    }
    /// <summary>
    /// nint getter with a release-only finally.
    /// </summary>
    public nint GetGlobalHandle()
    {
        try
        {
            return GetGlobalHandleInvoker.Invoke(getGlobalHandleEntry, nativeHandle);
        }
        finally
        {
            CallScopeReleaser.Release(this);
        }
    }
    /// <summary>
    /// bool getter paired with SetObjectLocked.
    /// </summary>
    public bool IsObjectLocked(Alravex.eLiteMap.Engine.NativeObject native_object)
    {
        try
        {
            return IsObjectLockedInvoker.Invoke(isObjectLockedEntry, nativeHandle, NativeHandleConverter.ToNative(native_object));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(native_object);
        }
    }
    /// <summary>
    /// The bool is passed through unchanged.
    /// </summary>
    public void SetObjectLocked(Alravex.eLiteMap.Engine.NativeObject native_object, bool value)
    {
        try
        {
            SetObjectLockedInvoker.Invoke(setObjectLockedEntry, nativeHandle, NativeHandleConverter.ToNative(native_object), value);
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(native_object);
        }
    }
    /// <summary>
    /// bool getter; IsObjectHidden reads through a separate entry, so the two flags are not
    /// computed from each other here.
    /// </summary>
    public bool IsObjectVisible(Alravex.eLiteMap.Engine.NativeObject native_object)
    {
        try
        {
            return IsObjectVisibleInvoker.Invoke(isObjectVisibleEntry, nativeHandle, NativeHandleConverter.ToNative(native_object));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(native_object);
        }
    }
    /// <summary>
    /// Setter paired with IsObjectVisible.
    /// </summary>
    public void SetObjectVisible(Alravex.eLiteMap.Engine.NativeObject native_object, bool value)
    {
        try
        {
            SetObjectVisibleInvoker.Invoke(setObjectVisibleEntry, nativeHandle, NativeHandleConverter.ToNative(native_object), value);
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(native_object);
        }
    }
    /// <summary>
    /// Session getters return nint and release the scope in a finally, unlike the expression-bodied
    /// getters such as GetSessionRoot.
    /// </summary>
    public nint GetSessionHandle2()
    {
        try
        {
            return GetSessionHandle2Invoker.Invoke(getSessionHandle2Entry, nativeHandle);
        }
        finally
        {
            CallScopeReleaser.Release(this);
        }
    }
    /// <summary>
    /// Same shape as GetSessionHandle2.
    /// </summary>
    public nint GetSessionState()
    {
        try
        {
            return GetSessionStateInvoker.Invoke(getSessionStateEntry, nativeHandle);
        }
        finally
        {
            CallScopeReleaser.Release(this);
        }
    }
    /// <summary>
    /// int getter with no range check.
    /// </summary>
    public int GetObjectPriority(Alravex.eLiteMap.Engine.NativeObject native_object)
    {
        try
        {
            return GetObjectPriorityInvoker.Invoke(getObjectPriorityEntry, nativeHandle, NativeHandleConverter.ToNative(native_object));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(native_object);
        }
    }
    /// <summary>
    /// The int is forwarded unchanged.
    /// </summary>
    public void SetObjectPriority(Alravex.eLiteMap.Engine.NativeObject native_object, int value)
    {
        try
        {
            SetObjectPriorityInvoker.Invoke(setObjectPriorityEntry, nativeHandle, NativeHandleConverter.ToNative(native_object), value);
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(native_object);
        }
    }
    /// <summary>
    /// Paired with SetObjectLevel.
    /// </summary>
    public int GetObjectLevel(Alravex.eLiteMap.Engine.NativeObject native_object)
    {
        try
        {
            return GetObjectLevelInvoker.Invoke(getObjectLevelEntry, nativeHandle, NativeHandleConverter.ToNative(native_object));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(native_object);
        }
    }
    /// <summary>
    /// The int value is forwarded unchanged.
    /// </summary>
    public void SetObjectLevel(Alravex.eLiteMap.Engine.NativeObject native_object, int value)
    {
        try
        {
            SetObjectLevelInvoker.Invoke(setObjectLevelEntry, nativeHandle, NativeHandleConverter.ToNative(native_object), value);
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(native_object);
        }
    }
    /// <summary>
    /// The count comes back as nint, not int.
    /// </summary>
    public nint GetSessionCount()
    {
        try
        {
            return GetSessionCountInvoker.Invoke(getSessionCountEntry, nativeHandle);
        }
        finally
        {
            CallScopeReleaser.Release(this);
        }
    }
    /// <summary>
    /// int getter.
    /// </summary>
    public int GetObjectWeight(Alravex.eLiteMap.Engine.NativeObject native_object)
    {
        try
        {
            return GetObjectWeightInvoker.Invoke(getObjectWeightEntry, nativeHandle, NativeHandleConverter.ToNative(native_object));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(native_object);
        }
    }
    /// <summary>
    /// int setter with the usual KeepAlive.
    /// </summary>
    public void SetObjectWeight(Alravex.eLiteMap.Engine.NativeObject native_object, int value)
    {
        try
        {
            SetObjectWeightInvoker.Invoke(setObjectWeightEntry, nativeHandle, NativeHandleConverter.ToNative(native_object), value);
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(native_object);
        }
    }
    /// <summary>
    /// int getter paired with SetObjectRank.
    /// </summary>
    public int GetObjectRank(Alravex.eLiteMap.Engine.NativeObject native_object)
    {
        try
        {
            return GetObjectRankInvoker.Invoke(getObjectRankEntry, nativeHandle, NativeHandleConverter.ToNative(native_object));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(native_object);
        }
    }
    /// <summary>
    /// int setter.
    /// </summary>
    public void SetObjectRank(Alravex.eLiteMap.Engine.NativeObject native_object, int value)
    {
        try
        {
            SetObjectRankInvoker.Invoke(setObjectRankEntry, nativeHandle, NativeHandleConverter.ToNative(native_object), value);
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(native_object);
        }
    }
    /// <summary>
    /// int getter.
    /// </summary>
    public int GetObjectGroup(Alravex.eLiteMap.Engine.NativeObject native_object)
    {
        try
        {
            return GetObjectGroupInvoker.Invoke(getObjectGroupEntry, nativeHandle, NativeHandleConverter.ToNative(native_object));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(native_object);
        }
    }
    /// <summary>
    /// int setter.
    /// </summary>
    public void SetObjectGroup(Alravex.eLiteMap.Engine.NativeObject native_object, int value)
    {
        try
        {
            SetObjectGroupInvoker.Invoke(setObjectGroupEntry, nativeHandle, NativeHandleConverter.ToNative(native_object), value);
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(native_object);
        }
    }
    /// <summary>
    /// int getter paired with SetObjectOrder.
    /// </summary>
    public int GetObjectOrder(Alravex.eLiteMap.Engine.NativeObject native_object)
    {
        try
        {
            return GetObjectOrderInvoker.Invoke(getObjectOrderEntry, nativeHandle, NativeHandleConverter.ToNative(native_object));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(native_object);
        }
    }
    /// <summary>
    /// int setter.
    /// </summary>
    public void SetObjectOrder(Alravex.eLiteMap.Engine.NativeObject native_object, int value)
    {
        try
        {
            SetObjectOrderInvoker.Invoke(setObjectOrderEntry, nativeHandle, NativeHandleConverter.ToNative(native_object), value);
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(native_object);
        }
    }
    /// <summary>
    /// bool getter.
    /// </summary>
    public bool IsObjectActive(Alravex.eLiteMap.Engine.NativeObject native_object)
    {
        try
        {
            return IsObjectActiveInvoker.Invoke(isObjectActiveEntry, nativeHandle, NativeHandleConverter.ToNative(native_object));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(native_object);
        }
    }
    /// <summary>
    /// bool setter.
    /// </summary>
    public void SetObjectActive(Alravex.eLiteMap.Engine.NativeObject native_object, bool value)
    {
        try
        {
            SetObjectActiveInvoker.Invoke(setObjectActiveEntry, nativeHandle, NativeHandleConverter.ToNative(native_object), value);
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(native_object);
        }
    }
    /// <summary>
    /// bool getter paired with SetObjectDirty.
    /// </summary>
    public bool IsObjectDirty(Alravex.eLiteMap.Engine.NativeObject native_object)
    {
        try
        {
            return IsObjectDirtyInvoker.Invoke(isObjectDirtyEntry, nativeHandle, NativeHandleConverter.ToNative(native_object));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(native_object);
        }
    }
    /// <summary>
    /// bool setter; nothing on the managed side clears this flag after CommitObject.
    /// </summary>
    public void SetObjectDirty(Alravex.eLiteMap.Engine.NativeObject native_object, bool value)
    {
        try
        {
            SetObjectDirtyInvoker.Invoke(setObjectDirtyEntry, nativeHandle, NativeHandleConverter.ToNative(native_object), value);
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(native_object);
        }
    }
    /// <summary>
    /// bool getter.
    /// </summary>
    public bool IsObjectHidden(Alravex.eLiteMap.Engine.NativeObject native_object)
    {
        try
        {
            return IsObjectHiddenInvoker.Invoke(isObjectHiddenEntry, nativeHandle, NativeHandleConverter.ToNative(native_object));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(native_object);
        }
    }
    /// <summary>
    /// bool setter.
    /// </summary>
    public void SetObjectHidden(Alravex.eLiteMap.Engine.NativeObject native_object, bool value)
    {
        try
        {
            SetObjectHiddenInvoker.Invoke(setObjectHiddenEntry, nativeHandle, NativeHandleConverter.ToNative(native_object), value);
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(native_object);
        }
    }
    /// <summary>
    /// nint session getter.
    /// </summary>
    public nint GetSessionMode()
    {
        try
        {
            return GetSessionModeInvoker.Invoke(getSessionModeEntry, nativeHandle);
        }
        finally
        {
            CallScopeReleaser.Release(this);
        }
    }
    /// <summary>
    /// bool getter.
    /// </summary>
    public bool IsObjectReadOnly(Alravex.eLiteMap.Engine.NativeObject native_object)
    {
        try
        {
            return IsObjectReadOnlyInvoker.Invoke(isObjectReadOnlyEntry, nativeHandle, NativeHandleConverter.ToNative(native_object));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(native_object);
        }
    }
    /// <summary>
    /// The bool is forwarded; the setters in this class do not consult this flag before they call
    /// native code.
    /// </summary>
    public void SetObjectReadOnly(Alravex.eLiteMap.Engine.NativeObject native_object, bool value)
    {
        try
        {
            SetObjectReadOnlyInvoker.Invoke(setObjectReadOnlyEntry, nativeHandle, NativeHandleConverter.ToNative(native_object), value);
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(native_object);
        }
    }
    /// <summary>
    /// nint session getter.
    /// </summary>
    public nint GetSessionFlags()
    {
        try
        {
            return GetSessionFlagsInvoker.Invoke(getSessionFlagsEntry, nativeHandle);
        }
        finally
        {
            CallScopeReleaser.Release(this);
        }
    }
    /// <summary>
    /// The double comes straight from the invoker with no conversion.
    /// </summary>
    public double GetObjectScale(Alravex.eLiteMap.Engine.NativeObject native_object)
    {
        try
        {
            return GetObjectScaleInvoker.Invoke(getObjectScaleEntry, nativeHandle, NativeHandleConverter.ToNative(native_object));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(native_object);
        }
    }
    /// <summary>
    /// The double is forwarded unchanged, including NaN or infinite values.
    /// </summary>
    public void SetObjectScale(Alravex.eLiteMap.Engine.NativeObject native_object, double value)
    {
        try
        {
            SetObjectScaleInvoker.Invoke(setObjectScaleEntry, nativeHandle, NativeHandleConverter.ToNative(native_object), value);
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(native_object);
        }
    }
    /// <summary>
    /// String getter decoded by NativeStringReader.
    /// </summary>
    public string GetObjectCaption(Alravex.eLiteMap.Engine.NativeObject native_object)
    {
        try
        {
            return NativeStringReader.Read(GetObjectCaptionInvoker.Invoke(getObjectCaptionEntry, nativeHandle, NativeHandleConverter.ToNative(native_object)));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(native_object);
        }
    }
    /// <summary>
    /// value is encoded with Marker035.Encode.
    /// </summary>
    public void SetObjectCaption(Alravex.eLiteMap.Engine.NativeObject native_object, string value)
    {
        try
        {
            SetObjectCaptionInvoker.Invoke(setObjectCaptionEntry, nativeHandle, NativeHandleConverter.ToNative(native_object), Marker035.Encode(value));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(native_object);
        }
    }
    /// <summary>
    /// nint session getter.
    /// </summary>
    public nint GetSessionLimit()
    {
        try
        {
            return GetSessionLimitInvoker.Invoke(getSessionLimitEntry, nativeHandle);
        }
        finally
        {
            CallScopeReleaser.Release(this);
        }
    }
    /// <summary>
    /// int getter.
    /// </summary>
    public int GetObjectDepth(Alravex.eLiteMap.Engine.NativeObject native_object)
    {
        try
        {
            return GetObjectDepthInvoker.Invoke(getObjectDepthEntry, nativeHandle, NativeHandleConverter.ToNative(native_object));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(native_object);
        }
    }
    /// <summary>
    /// int setter.
    /// </summary>
    public void SetObjectDepth(Alravex.eLiteMap.Engine.NativeObject native_object, int value)
    {
        try
        {
            SetObjectDepthInvoker.Invoke(setObjectDepthEntry, nativeHandle, NativeHandleConverter.ToNative(native_object), value);
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(native_object);
        }
    }
    /// <summary>
    /// nint getter; the value is returned as is, with no conversion to a time unit.
    /// </summary>
    public nint GetSessionTimeout()
    {
        try
        {
            return GetSessionTimeoutInvoker.Invoke(getSessionTimeoutEntry, nativeHandle);
        }
        finally
        {
            CallScopeReleaser.Release(this);
        }
    }
    /// <summary>
    /// Here KeepAlive runs before Release. Either order keeps the wrapper reachable until the
    /// native call has returned.
    /// </summary>
    public string GetObjectAlias(Alravex.eLiteMap.Engine.NativeObject native_object)
    {
        try
        {
            return NativeStringReader.Read(GetObjectAliasInvoker.Invoke(getObjectAliasEntry, nativeHandle, NativeHandleConverter.ToNative(native_object)));
        }
        finally
        {
            GC.KeepAlive(native_object);
            CallScopeReleaser.Release(this);
        }
    }
    /// <summary>
    /// Same finally order as GetObjectAlias.
    /// </summary>
    public void SetObjectAlias(Alravex.eLiteMap.Engine.NativeObject native_object, string value)
    {
        try
        {
            SetObjectAliasInvoker.Invoke(setObjectAliasEntry, nativeHandle, NativeHandleConverter.ToNative(native_object), Marker035.Encode(value));
        }
        finally
        {
            GC.KeepAlive(native_object);
            CallScopeReleaser.Release(this);
        }
    }
    /// <summary>
    /// String getter with KeepAlive ahead of Release.
    /// </summary>
    public string GetObjectDescription(Alravex.eLiteMap.Engine.NativeObject native_object)
    {
        try
        {
            return NativeStringReader.Read(GetObjectDescriptionInvoker.Invoke(getObjectDescriptionEntry, nativeHandle, NativeHandleConverter.ToNative(native_object)));
        }
        finally
        {
            GC.KeepAlive(native_object);
            CallScopeReleaser.Release(this);
        }
    }
    /// <summary>
    /// String setter with the same finally order.
    /// </summary>
    public void SetObjectDescription(Alravex.eLiteMap.Engine.NativeObject native_object, string value)
    {
        try
        {
            SetObjectDescriptionInvoker.Invoke(setObjectDescriptionEntry, nativeHandle, NativeHandleConverter.ToNative(native_object), Marker035.Encode(value));
        }
        finally
        {
            GC.KeepAlive(native_object);
            CallScopeReleaser.Release(this);
        }
    }
    /// <summary>
    /// bool getter.
    /// </summary>
    public bool IsObjectMarked(Alravex.eLiteMap.Engine.NativeObject native_object)
    {
        try
        {
            return IsObjectMarkedInvoker.Invoke(isObjectMarkedEntry, nativeHandle, NativeHandleConverter.ToNative(native_object));
        }
        finally
        {
            GC.KeepAlive(native_object);
            CallScopeReleaser.Release(this);
        }
    }
    /// <summary>
    /// bool setter.
    /// </summary>
    public void SetObjectMarked(Alravex.eLiteMap.Engine.NativeObject native_object, bool value)
    {
        try
        {
            SetObjectMarkedInvoker.Invoke(setObjectMarkedEntry, nativeHandle, NativeHandleConverter.ToNative(native_object), value);
        }
        finally
        {
            GC.KeepAlive(native_object);
            CallScopeReleaser.Release(this);
        }
    }
    /// <summary>
    /// name is encoded before path, following argument order, and create is passed as a plain bool.
    /// </summary>
    public nint OpenNamedHandle(string name, string path, bool create)
    {
        try
        {
            return OpenNamedHandleInvoker.Invoke(openNamedHandleEntry, nativeHandle, Marker035.Encode(name), Marker035.Encode(path), create);
        }
        finally
        {
            CallScopeReleaser.Release(this);
        }
    }
    /// <summary>
    /// The raw handle is passed beside the converted wrapper. Only the wrapper is kept alive,
    /// because handle is a plain value.
    /// </summary>
    public nint AttachObjectHandle(Alravex.eLiteMap.Engine.NativeObject native_object, nint handle)
    {
        try
        {
            return AttachObjectHandleInvoker.Invoke(attachObjectHandleEntry, nativeHandle, NativeHandleConverter.ToNative(native_object), handle);
        }
        finally
        {
            GC.KeepAlive(native_object);
            CallScopeReleaser.Release(this);
        }
    }
    /// <summary>
    /// Same arguments as AttachObjectHandle through a separate entry, and it returns nothing.
    /// </summary>
    public void DetachObjectHandle(Alravex.eLiteMap.Engine.NativeObject native_object, nint handle)
    {
        try
        {
            DetachObjectHandleInvoker.Invoke(detachObjectHandleEntry, nativeHandle, NativeHandleConverter.ToNative(native_object), handle);
        }
        finally
        {
            GC.KeepAlive(native_object);
            CallScopeReleaser.Release(this);
        }
    }
    /// <summary>
    /// No try/finally: the result of the native call is returned with no release step. from and to
    /// are both int, so swapping them compiles.
    /// </summary>
    public double ScaleValue(double value, int from, int to) => ScaleValueInvoker.Invoke(scaleValueEntry, nativeHandle, value, from, to);

    /// <summary>
    /// Same signature as ScaleValue, differing only in entry field.
    /// </summary>
    public double ConvertValue(double value, int from, int to) => ConvertValueInvoker.Invoke(convertValueEntry, nativeHandle, value, from, to);

    /// <summary>
    /// Forwards the index and returns the native result with no local range logic.
    /// </summary>
    public int NormalizeIndex(int index) => NormalizeIndexInvoker.Invoke(normalizeIndexEntry, nativeHandle, index);

    /// <summary>
    /// Four doubles are passed positionally; InterpolateValues has the identical shape through
    /// another entry.
    /// </summary>
    public double BlendValues(double first, double second, double third, double fourth) => BlendValuesInvoker.Invoke(blendValuesEntry, nativeHandle, first, second, third, fourth);

    /// <summary>
    /// The argument order must match the native entry, since all four parameters share one type.
    /// </summary>
    public double InterpolateValues(double first, double second, double third, double fourth) => InterpolateValuesInvoker.Invoke(interpolateValuesEntry, nativeHandle, first, second, third, fourth);

    /// <summary>
    /// Decoded by NativeObjectArrayReader like ReadObjectArray, but with no finally and no release
    /// step.
    /// </summary>
    public object[] WrapScalarArray(double value) => NativeObjectArrayReader.Read(WrapScalarArrayInvoker.Invoke(wrapScalarArrayEntry, nativeHandle, value));

    public nint GetDefaultState() => GetDefaultStateInvoker.Invoke(getDefaultStateEntry, nativeHandle);

    /// <summary>
    /// The string is encoded by Marker035.Encode, but this expression-bodied form never calls
    /// CallScopeReleaser.Release.
    /// </summary>
    public nint GetHandleByName(string name) => GetHandleByNameInvoker.Invoke(getHandleByNameEntry, nativeHandle, Marker035.Encode(name));

    /// <summary>
    /// Forwards the int index unchanged.
    /// </summary>
    public nint GetHandleByIndex(int index) => GetHandleByIndexInvoker.Invoke(getHandleByIndexEntry, nativeHandle, index);

    /// <summary>
    /// Same shape as GetHandleByName through a different entry.
    /// </summary>
    public nint GetHandleByKey(string key) => GetHandleByKeyInvoker.Invoke(getHandleByKeyEntry, nativeHandle, Marker035.Encode(key));

    /// <summary>
    /// name is encoded first, then index is passed.
    /// </summary>
    public nint GetHandleByNameAndIndex(string name, int index) => GetHandleByNameAndIndexInvoker.Invoke(getHandleByNameAndIndexEntry, nativeHandle, Marker035.Encode(name), index);

    /// <summary>
    /// Forwards the raw address as nint.
    /// </summary>
    public nint GetHandleByAddress(nint address) => GetHandleByAddressInvoker.Invoke(getHandleByAddressEntry, nativeHandle, address);

    /// <summary>
    /// String getter with the Release-then-KeepAlive order.
    /// </summary>
    public string GetObjectTypeName(Alravex.eLiteMap.Engine.NativeObject native_object)
    {
        try
        {
            return NativeStringReader.Read(GetObjectTypeNameInvoker.Invoke(getObjectTypeNameEntry, nativeHandle, NativeHandleConverter.ToNative(native_object)));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(native_object);
        }
    }
    /// <summary>
    /// int getter.
    /// </summary>
    public int GetObjectTypeCode(Alravex.eLiteMap.Engine.NativeObject native_object)
    {
        try
        {
            return GetObjectTypeCodeInvoker.Invoke(getObjectTypeCodeEntry, nativeHandle, NativeHandleConverter.ToNative(native_object));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(native_object);
        }
    }
    /// <summary>
    /// String getter.
    /// </summary>
    public string GetObjectSource(Alravex.eLiteMap.Engine.NativeObject native_object)
    {
        try
        {
            return NativeStringReader.Read(GetObjectSourceInvoker.Invoke(getObjectSourceEntry, nativeHandle, NativeHandleConverter.ToNative(native_object)));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(native_object);
        }
    }
    /// <summary>
    /// String getter through its own entry.
    /// </summary>
    public string GetObjectTarget(Alravex.eLiteMap.Engine.NativeObject native_object)
    {
        try
        {
            return NativeStringReader.Read(GetObjectTargetInvoker.Invoke(getObjectTargetEntry, nativeHandle, NativeHandleConverter.ToNative(native_object)));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(native_object);
        }
    }
    /// <summary>
    /// bool getter computed on the native side; it is not derived from GetObjectElementCount here.
    /// </summary>
    public bool IsObjectEmpty(Alravex.eLiteMap.Engine.NativeObject native_object)
    {
        try
        {
            return IsObjectEmptyInvoker.Invoke(isObjectEmptyEntry, nativeHandle, NativeHandleConverter.ToNative(native_object));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(native_object);
        }
    }
    /// <summary>
    /// int count returned directly.
    /// </summary>
    public int GetObjectElementCount(Alravex.eLiteMap.Engine.NativeObject native_object)
    {
        try
        {
            return GetObjectElementCountInvoker.Invoke(getObjectElementCountEntry, nativeHandle, NativeHandleConverter.ToNative(native_object));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(native_object);
        }
    }
    /// <summary>
    /// Raw nint getter.
    /// </summary>
    public nint GetObjectElementHandle(Alravex.eLiteMap.Engine.NativeObject native_object)
    {
        try
        {
            return GetObjectElementHandleInvoker.Invoke(getObjectElementHandleEntry, nativeHandle, NativeHandleConverter.ToNative(native_object));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(native_object);
        }
    }
    /// <summary>
    /// Seven doubles follow the wrapper in the order m11, m12, m21, m22, offsetX, offsetY, angle.
    /// Swapping any two compiles silently, and the nint result is returned undecoded.
    /// </summary>
    public nint ComputeObjectMatrix(Alravex.eLiteMap.Engine.NativeObject native_object, double m11, double m12, double m21, double m22, double offsetX, double offsetY, double angle)
    {
        try
        {
            return ComputeObjectMatrixInvoker.Invoke(computeObjectMatrixEntry, nativeHandle, NativeHandleConverter.ToNative(native_object), m11, m12, m21, m22, offsetX, offsetY, angle);
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(native_object);
        }
    }
    /// <summary>
    /// Slot293.Read decodes the result into int[] before the scope is released.
    /// </summary>
    public int[] GetSessionIds()
    {
        try
        {
            return Slot293.Read(GetSessionIdsInvoker.Invoke(getSessionIdsEntry, nativeHandle));
        }
        finally
        {
            CallScopeReleaser.Release(this);
        }
    }
    /// <summary>
    /// Same decoding as ReadObjectArray through its own entry, with KeepAlive before Release.
    /// </summary>
    public object[] ReadObjectList(Alravex.eLiteMap.Engine.NativeObject native_object)
    {
        try
        {
            return NativeObjectArrayReader.Read(ReadObjectListInvoker.Invoke(readObjectListEntry, nativeHandle, NativeHandleConverter.ToNative(native_object)));
        }
        finally
        {
            GC.KeepAlive(native_object);
            CallScopeReleaser.Release(this);
        }
    }
    /// <summary>
    /// Two objects are converted in source, target order. Both are kept alive until the call
    /// scope is released in finally.
    /// </summary>
    public void LinkObjects(Alravex.eLiteMap.Engine.NativeObject source, Alravex.eLiteMap.Engine.NativeObject target, bool value)
    {
        try
        {
            // value is passed last as a plain bool after both wrappers are converted.
            LinkObjectsInvoker.Invoke(linkObjectsEntry, nativeHandle, NativeHandleConverter.ToNative(source), NativeHandleConverter.ToNative(target), value);
        }
        finally
        {
            CallScopeReleaser.Release(this);
            // Each wrapper stays reachable until its own KeepAlive, which comes after the native
            // call and the release.
            GC.KeepAlive(source);
            GC.KeepAlive(target);
        }
    }
    /// <summary>
    /// String getter with KeepAlive before Release.
    /// </summary>
    public string GetObjectUri(Alravex.eLiteMap.Engine.NativeObject native_object)
    {
        try
        {
            return NativeStringReader.Read(GetObjectUriInvoker.Invoke(getObjectUriEntry, nativeHandle, NativeHandleConverter.ToNative(native_object)));
        }
        finally
        {
            GC.KeepAlive(native_object);
            CallScopeReleaser.Release(this);
        }
    }
    /// <summary>
    /// Three arguments are forwarded positionally: kind as int, then shared and owned as bools; no
    /// finally follows.
    /// </summary>
    public nint CreateObjectHandle(int kind, bool shared, bool owned) => CreateObjectHandleInvoker.Invoke(createObjectHandleEntry, nativeHandle, kind, shared, owned);

    /// <summary>
    /// No try/finally here, so if the invoker throws, nothing else runs and no call scope is
    /// released.
    /// </summary>
    public void ReleaseHandle2(nint handle)
    {
        ReleaseHandle2Invoker.Invoke(releaseHandle2Entry, nativeHandle, handle);
    }
    /// <summary>
    /// int getter.
    /// </summary>
    public int GetObjectHash(Alravex.eLiteMap.Engine.NativeObject native_object)
    {
        try
        {
            return GetObjectHashInvoker.Invoke(getObjectHashEntry, nativeHandle, NativeHandleConverter.ToNative(native_object));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(native_object);
        }
    }
    /// <summary>
    /// Expression-bodied, with no release step, unlike GetSessionHandle2 and the other session
    /// getters.
    /// </summary>
    public nint GetSessionRoot() => GetSessionRootInvoker.Invoke(getSessionRootEntry, nativeHandle);
}
