/*
 * Turns calls on NativeEngineBridge into calls to stored native function delegates, and carries
 * errors across that boundary in both directions. Each wrapper passes the bridge's nativeHandle to
 * its delegate, together with the target NativeObject as converted by
 * NativeHandleConverter.ToHandle and any arguments converted through Marker035, DateTimeToNative
 * or ByteArrayEncoder. Raw results go back to the caller as handles, ints or doubles, or pass
 * through NativeStringReader, Slot329 or the array readers. Every wrapper calls
 * CallScopeReleaser.Release in a finally block, so the per-call release happens even when the
 * native call or a result conversion throws. ReportException sends a managed exception to the
 * native side as a code plus a message, while ThrowIfFailed and BuildException turn a native error
 * code and message into a managed exception.
 */
using System;
using System.Runtime.InteropServices;

using Alravex.eLiteMap.Engine;
using Alravex.eLiteMap.Geodatabase;

internal partial class NativeEngineBridge
{
    /// <summary>
    /// The blob pointer goes to the native side as is, with no managed conversion, and whatever
    /// bindBlobFn returns is discarded.
    /// </summary>
    public void BindBlob(NativeObject
    obj, nint blob)
    {
        try
        {
            bindBlobFn(nativeHandle, NativeHandleConverter.ToHandle(
            obj), blob);
        }
        finally
        {
            CallScopeReleaser.Release(this);
            // Keeps obj reachable until after the native call has returned, so the garbage
            // collector cannot finalize it while native code may still be using the handle taken
            // from it. It has to stay after the call to have that effect.
            GC.KeepAlive(
                         obj);
        }
    }

    /// <summary>
    /// No NativeObject is involved, so the only argument to convert is the text and there is
    /// nothing to keep alive. The native result is returned as a raw handle, and a zero handle is
    /// passed back without any check.
    /// </summary>
    public nint FindHandle(string
    text)
    {
        try
        {
            return findHandleFn(nativeHandle, Marker035.ToNative(
            text));
        }
        finally
        {
            CallScopeReleaser.Release(this);
        }
    }

    /// <summary>
    /// The raw native result is not returned directly. NativeStringReader.Read produces the managed
    /// string, and ReadLabel, ReadTextValue and ReadTextAlt follow the same pattern with other
    /// native functions.
    /// </summary>
    public string ReadText(NativeObject
    obj)
    {
        try
        {
            return NativeStringReader.Read(readTextFn(nativeHandle, NativeHandleConverter.ToHandle(
            obj)));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(
                         obj);
        }
    }

    /// <summary>
    /// Both strings are converted through Marker035.ToNative in argument order, first and then
    /// second. The int the native function returns is handed back unchanged.
    /// </summary>
    public int BindTextPair(NativeObject
    obj, string first, string second)
    {
        try
        {
            return bindTextPairFn(nativeHandle, NativeHandleConverter.ToHandle(
            obj), Marker035.ToNative(first), Marker035.ToNative(second));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(
                         obj);
        }
    }

    /// <summary>
    /// The count comes straight from the native function, and this method neither checks it nor
    /// calls ThrowIfFailed.
    /// </summary>
    public int ReadCount(NativeObject
    obj)
    {
        try
        {
            return readCountFn(nativeHandle, NativeHandleConverter.ToHandle(
            obj));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(
                         obj);
        }
    }

    /// <summary>
    /// The flag is returned as the native int, not as a bool, so callers decide how to read nonzero
    /// values.
    /// </summary>
    public int ReadFlag(NativeObject
    obj)
    {
        try
        {
            return readFlagFn(nativeHandle, NativeHandleConverter.ToHandle(
            obj));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(
                         obj);
        }
    }

    public string ReadLabel(NativeObject
    obj)
    {
        try
        {
            return NativeStringReader.Read(readLabelFn(nativeHandle, NativeHandleConverter.ToHandle(
            obj)));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(
                         obj);
        }
    }

    /// <summary>
    /// Returns the raw handle from the native side. Its meaning and lifetime belong to the caller.
    /// </summary>
    public nint ReadHandle(NativeObject
    obj)
    {
        try
        {
            return readHandleFn(nativeHandle, NativeHandleConverter.ToHandle(
            obj));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(
                         obj);
        }
    }

    /// <summary>
    /// Like ReadCount, the int is passed through without interpretation.
    /// </summary>
    public int ReadSize(NativeObject
    obj)
    {
        try
        {
            return readSizeFn(nativeHandle, NativeHandleConverter.ToHandle(
            obj));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(
                         obj);
        }
    }

    /// <summary>
    /// Only the name is converted. The int result is returned as the native side produced it.
    /// </summary>
    public int BindNamedText(NativeObject
    obj, string name)
    {
        try
        {
            return bindNamedTextFn(nativeHandle, NativeHandleConverter.ToHandle(
            obj), Marker035.ToNative(name));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(
                         obj);
        }
    }

    /// <summary>
    /// The index goes to the native side without any range check here, so out-of-range values are
    /// the native function's to handle.
    /// </summary>
    public nint ReadIndexedHandle(NativeObject
    obj, int index, string text)
    {
        try
        {
            return readIndexedHandleFn(nativeHandle, NativeHandleConverter.ToHandle(
            obj), index, Marker035.ToNative(text));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(
                         obj);
        }
    }

    /// <summary>
    /// An extra native handle from the caller is passed untouched between the index and the
    /// converted text.
    /// </summary>
    public nint ReadHandleWithText(NativeObject
    obj, int index, nint handle, string
    text)
    {
        try
        {
            return readHandleWithTextFn(nativeHandle, NativeHandleConverter.ToHandle(
            obj), index, handle, Marker035.ToNative(
            text));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(
                         obj);
        }
    }

    public nint ReadHandleByIndex(NativeObject
    obj, int index, string text)
    {
        try
        {
            return readHandleByIndexFn(nativeHandle, NativeHandleConverter.ToHandle(
            obj), index, Marker035.ToNative(text));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(
                         obj);
        }
    }

    /// <summary>
    /// Both the index and the int value are passed as they are, and only the text is converted.
    /// </summary>
    public nint ReadHandleWithInt(NativeObject
    obj, int index, int value, string
    text)
    {
        try
        {
            return readHandleWithIntFn(nativeHandle, NativeHandleConverter.ToHandle(
            obj), index, value, Marker035.ToNative(
            text));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(
                         obj);
        }
    }

    public nint ReadHandleWithIndex(NativeObject
    obj, int index, string text)
    {
        try
        {
            return readHandleWithIndexFn(nativeHandle, NativeHandleConverter.ToHandle(
            obj), index, Marker035.ToNative(text));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(
                         obj);
        }
    }

    public nint ReadHandleWithTextIndex(NativeObject
    obj, int index, string text)
    {
        try
        {
            return readHandleWithTextIndexFn(nativeHandle, NativeHandleConverter.ToHandle(
            obj), index, Marker035.ToNative(text));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(
                         obj);
        }
    }

    /// <summary>
    /// Slot329.ToObject yields an object that the cast unboxes to DateTime. If it yields null or a
    /// different boxed type, the cast throws inside the try, and the finally block still releases
    /// the scope.
    /// </summary>
    public System.DateTime ReadDateTime(NativeObject
    obj)
    {
        try
        {
            return (System.DateTime)Slot329.ToObject(readDateTimeFn(nativeHandle, NativeHandleConverter.ToHandle(
            obj)));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(
                         obj);
        }
    }

    /// <summary>
    /// Uses the same conversion and cast as ReadDateTime, so the same unboxing rule applies, but
    /// calls a different native function.
    /// </summary>
    public System.DateTime ReadDateTimeAlt(NativeObject
    obj)
    {
        try
        {
            return (System.DateTime)Slot329.ToObject(readDateTimeAltFn(nativeHandle, NativeHandleConverter.ToHandle(
            obj)));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(
                         obj);
        }
    }

    public nint ReadNamedHandle(NativeObject
    obj, string name)
    {
        try
        {
            return readNamedHandleFn(nativeHandle, NativeHandleConverter.ToHandle(
            obj), Marker035.ToNative(name));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(
                         obj);
        }
    }

    /// <summary>
    /// A void bind: the index is passed raw and the text is converted through Marker035.ToNative.
    /// </summary>
    public void BindIndexedText(NativeObject
    obj, int index, string text)
    {
        try
        {
            bindIndexedTextFn(nativeHandle, NativeHandleConverter.ToHandle(
            obj), index, Marker035.ToNative(text));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(
                         obj);
        }
    }

    /// <summary>
    /// Arguments are converted left to right: the name, then the data through
    /// ByteArrayEncoder.Encode, then the text. The type and the index go through as plain ints.
    /// </summary>
    public void BindBlobWithType(NativeObject
    obj, int index, string name, int
    type, byte[] data, string
    text)
    {
        try
        {
            bindBlobWithTypeFn(nativeHandle, NativeHandleConverter.ToHandle(
            obj), index, Marker035.ToNative(name), type, ByteArrayEncoder.Encode(data), Marker035.ToNative(text));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(
                         obj);
        }
    }

    /// <summary>
    /// Same argument handling as BindBlobWithType without the type parameter.
    /// </summary>
    public void BindBlobWithText(NativeObject
    obj, int index, string name, byte[]
    data, string text)
    {
        try
        {
            bindBlobWithTextFn(nativeHandle, NativeHandleConverter.ToHandle(
            obj), index, Marker035.ToNative(name), ByteArrayEncoder.Encode(data), Marker035.ToNative(text));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(
                         obj);
        }
    }

    public void BindText(NativeObject
    obj, string text)
    {
        try
        {
            bindTextFn(nativeHandle, NativeHandleConverter.ToHandle(
            obj), Marker035.ToNative(text));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(
                         obj);
        }
    }

    /// <summary>
    /// The DateTime is converted through DateTimeToNative.Convert before the call, and
    /// BindDateTimeAlt does the same for a different native function.
    /// </summary>
    public void BindDateTime(NativeObject
    obj, System.DateTime value)
    {
        try
        {
            bindDateTimeFn(nativeHandle, NativeHandleConverter.ToHandle(
            obj), DateTimeToNative.Convert(value));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(
                         obj);
        }
    }

    public void BindDateTimeAlt(NativeObject
    obj, System.DateTime value)
    {
        try
        {
            bindDateTimeAltFn(nativeHandle, NativeHandleConverter.ToHandle(
            obj), DateTimeToNative.Convert(value));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(
                         obj);
        }
    }

    /// <summary>
    /// Another raw-handle read that passes the native value back without checking it.
    /// </summary>
    public nint ReadHandleAlt(NativeObject
    obj)
    {
        try
        {
            return readHandleAltFn(nativeHandle, NativeHandleConverter.ToHandle(
            obj));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(
                         obj);
        }
    }

    /// <summary>
    /// Like FindHandle, this needs no NativeObject, only the converted text.
    /// </summary>
    public nint FindHandleByText(string
    text)
    {
        try
        {
            return findHandleByTextFn(nativeHandle, Marker035.ToNative(
            text));
        }
        finally
        {
            CallScopeReleaser.Release(this);
        }
    }

    public nint ReadHandleByText(NativeObject
    obj)
    {
        try
        {
            return readHandleByTextFn(nativeHandle, NativeHandleConverter.ToHandle(
            obj));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(
                         obj);
        }
    }

    public nint ReadHandleByTextAlt(NativeObject
    obj)
    {
        try
        {
            return readHandleByTextAltFn(nativeHandle, NativeHandleConverter.ToHandle(
            obj));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(
                         obj);
        }
    }

    public nint ReadHandleByName(NativeObject
    obj)
    {
        try
        {
            return readHandleByNameFn(nativeHandle, NativeHandleConverter.ToHandle(
            obj));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(
                         obj);
        }
    }

    public nint ReadHandleByKey(NativeObject
    obj)
    {
        try
        {
            return readHandleByKeyFn(nativeHandle, NativeHandleConverter.ToHandle(
            obj));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(
                         obj);
        }
    }

    /// <summary>
    /// The native result goes through NativeObjectArrayReader.Read, which builds the object[]
    /// returned to the caller.
    /// </summary>
    public object[] ReadObjectArray2(NativeObject
    obj)
    {
        try
        {
            return NativeObjectArrayReader.Read(readObjectArrayFn(nativeHandle, NativeHandleConverter.ToHandle(
            obj)));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(
                         obj);
        }
    }

    /// <summary>
    /// Takes no arguments beyond the bridge's own nativeHandle.
    /// </summary>
    public nint ReadHandleNoArg()
    {
        try
        {
            return readHandleNoArgFn(nativeHandle);
        }
        finally
        {
            CallScopeReleaser.Release(this);
        }
    }

    /// <summary>
    /// The three doubles are passed unchanged. The conditional reduces to time.HasValue: with a
    /// null time the last argument is IntPtr.Zero, and with a value it is
    /// DateTimeToNative.Convert(time.Value).
    /// </summary>
    public nint ExecuteWithDateTime(NativeObject
    obj, double x, double y, double z, System.Nullable<System.DateTime> time)
    {
        try
        {
            return executeWithDateTimeFn(nativeHandle, NativeHandleConverter.ToHandle(
            obj), x, y, z, (!
            time.HasValue ? 0 : 1) != 0 ? DateTimeToNative.Convert(
                                               time.Value) : System.IntPtr.Zero);
        }
        finally
        {
            // Unlike the other wrappers, this one keeps the object alive before releasing the
            // scope. Both calls still run in the finally block.
            GC.KeepAlive(
                         obj);
            CallScopeReleaser.Release(this);
        }
    }

    /// <summary>
    /// Same array conversion as ReadObjectArray2, using a different native function.
    /// </summary>
    public object[] ReadObjectArrayAlt(NativeObject
    obj)
    {
        try
        {
            return NativeObjectArrayReader.Read(readObjectArrayAltFn(nativeHandle, NativeHandleConverter.ToHandle(
            obj)));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(
                         obj);
        }
    }

    /// <summary>
    /// Like ReadHandleNoArg, only nativeHandle is passed.
    /// </summary>
    public nint ReadHandleNoArgAlt()
    {
        try
        {
            return readHandleNoArgAltFn(nativeHandle);
        }
        finally
        {
            CallScopeReleaser.Release(this);
        }
    }

    public string ReadTextValue(NativeObject
    obj)
    {
        try
        {
            return NativeStringReader.Read(readTextValueFn(nativeHandle, NativeHandleConverter.ToHandle(
            obj)));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(
                         obj);
        }
    }

    public string ReadTextAlt(NativeObject
    obj)
    {
        try
        {
            return NativeStringReader.Read(readTextAltFn(nativeHandle, NativeHandleConverter.ToHandle(
            obj)));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(
                         obj);
        }
    }

    /// <summary>
    /// Casting to Nullable&lt;DateTime&gt; means a null from Slot329.ToObject becomes a null result
    /// instead of throwing, which is where this differs from ReadDateTime.
    /// </summary>
    public System.Nullable<System.DateTime> ReadDateTimeNullable(NativeObject
    obj)
    {
        try
        {
            return (System.Nullable<System.DateTime>)Slot329.ToObject(readDateTimeNullableFn(nativeHandle, NativeHandleConverter.ToHandle(
            obj)));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(
                         obj);
        }
    }

    /// <summary>
    /// Converts the text through Marker035.ToNative and discards any result.
    /// </summary>
    public void BindTextValue(NativeObject
    obj, string text)
    {
        try
        {
            bindTextValueFn(nativeHandle, NativeHandleConverter.ToHandle(
            obj), Marker035.ToNative(text));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(
                         obj);
        }
    }

    public void BindTextAlt(NativeObject
    obj, string text)
    {
        try
        {
            bindTextAltFn(nativeHandle, NativeHandleConverter.ToHandle(
            obj), Marker035.ToNative(text));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(
                         obj);
        }
    }

    /// <summary>
    /// A null value is sent as IntPtr.Zero. Otherwise the nullable itself is handed to
    /// DateTimeToNative.Convert.
    /// </summary>
    public void BindDateTimeNullable(NativeObject
    obj, System.Nullable<System.DateTime> value)
    {
        try
        {
            bindDateTimeNullableFn(nativeHandle, NativeHandleConverter.ToHandle(
            obj), (!value.HasValue ? 0 : 1) != 0 ? DateTimeToNative.Convert(value) : System.IntPtr.Zero);
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(
                         obj);
        }
    }

    /// <summary>
    /// ExecuteNoArg, ExecuteAlt, ExecuteVoid and ExecuteGeometry all pass only the bridge handle
    /// and the object handle to different native functions.
    /// </summary>
    public void ExecuteNoArg(NativeObject
    obj)
    {
        try
        {
            executeNoArgFn(nativeHandle, NativeHandleConverter.ToHandle(
            obj));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(
                         obj);
        }
    }

    public void ExecuteAlt(NativeObject
    obj)
    {
        try
        {
            executeAltFn(nativeHandle, NativeHandleConverter.ToHandle(
            obj));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(
                         obj);
        }
    }

    public void ExecuteVoid(NativeObject
    obj)
    {
        try
        {
            executeVoidFn(nativeHandle, NativeHandleConverter.ToHandle(
            obj));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(
                         obj);
        }
    }

    /// <summary>
    /// Handles the optional time the same way as ExecuteWithDateTime but returns nothing, and
    /// releases the scope before keeping the object alive.
    /// </summary>
    public void ExecuteWithDouble(NativeObject
    obj, double x, double y, double z, System.Nullable<System.DateTime> time)
    {
        try
        {
            executeWithDoubleFn(nativeHandle, NativeHandleConverter.ToHandle(
            obj), x, y, z, (!
            time.HasValue ? 0 : 1) != 0 ? DateTimeToNative.Convert(
                                               time.Value) : System.IntPtr.Zero);
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(
                         obj);
        }
    }

    public void ExecuteGeometry(NativeObject
    obj)
    {
        try
        {
            executeGeometryFn(nativeHandle, NativeHandleConverter.ToHandle(
            obj));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(
                         obj);
        }
    }

    /// <summary>
    /// No NativeObject is involved. The two strings are converted in order and the native handle
    /// result is returned.
    /// </summary>
    public nint BindTextPairAlt(string first, string second)
    {
        try
        {
            return bindTextPairAltFn(nativeHandle, Marker035.ToNative(first), Marker035.ToNative(second));
        }
        finally
        {
            CallScopeReleaser.Release(this);
        }
    }

    /// <summary>
    /// The kind and the five doubles are passed positionally with no conversion, so their order
    /// must match the native signature.
    /// </summary>
    public nint ExecuteWithSixDoubles(int kind, double first, double second, double third, double fourth, double fifth)
    {
        try
        {
            return executeWithSixDoublesFn(nativeHandle, kind, first, second, third, fourth, fifth);
        }
        finally
        {
            CallScopeReleaser.Release(this);
        }
    }

    /// <summary>
    /// The 64-bit id and the three coordinates go through unchanged.
    /// </summary>
    public void ExecuteWithLong(NativeObject
    obj, long id, double x, double y, double z)
    {
        try
        {
            executeWithLongFn(nativeHandle, NativeHandleConverter.ToHandle(
            obj), id, x, y, z);
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(
                         obj);
        }
    }

    /// <summary>
    /// Returns the native int result as is, as ReadIntResultAlt does with its own function.
    /// </summary>
    public int ReadIntResult(NativeObject
    obj)
    {
        try
        {
            return readIntResultFn(nativeHandle, NativeHandleConverter.ToHandle(
            obj));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(
                         obj);
        }
    }

    /// <summary>
    /// Passes only an index alongside the object handle, with no range check here.
    /// </summary>
    public nint ReadHandleWithIntAlt(NativeObject
    obj, int index)
    {
        try
        {
            return readHandleWithIntAltFn(nativeHandle, NativeHandleConverter.ToHandle(
            obj), index);
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(
                         obj);
        }
    }

    public int ReadIntResultAlt(NativeObject
    obj)
    {
        try
        {
            return readIntResultAltFn(nativeHandle, NativeHandleConverter.ToHandle(
            obj));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(
                         obj);
        }
    }

    /// <summary>
    /// Takes the object and returns a raw handle from the native function.
    /// </summary>
    public nint ReadHandleNoArgCount(NativeObject
    obj)
    {
        try
        {
            return readHandleNoArgCountFn(nativeHandle, NativeHandleConverter.ToHandle(
            obj));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(
                         obj);
        }
    }

    /// <summary>
    /// NativeDoubleArrayReader.Read turns the native result into the double[] returned to the
    /// caller.
    /// </summary>
    public double[] ReadDoubleArray(NativeObject
    obj)
    {
        try
        {
            return NativeDoubleArrayReader.Read(readDoubleArrayFn(nativeHandle, NativeHandleConverter.ToHandle(
            obj)));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(
                         obj);
        }
    }

    /// <summary>
    /// The double is returned directly, with no conversion step.
    /// </summary>
    public double ReadDouble(NativeObject
    obj)
    {
        try
        {
            return readDoubleFn(nativeHandle, NativeHandleConverter.ToHandle(
            obj));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(
                         obj);
        }
    }

    /// <summary>
    /// Both handles are passed raw, and only the text is converted.
    /// </summary>
    public void BindHandles(nint first, nint second, string text)
    {
        try
        {
            bindHandlesFn(nativeHandle, first, second, Marker035.ToNative(text));
        }
        finally
        {
            CallScopeReleaser.Release(this);
        }
    }

    /// <summary>
    /// Wraps a native function pointer as a managed delegate of type T0. The as cast gives null,
    /// rather than an exception, when the created delegate is not a T0.
    /// </summary>
    static private T0 ResolveDelegate<T0>(nint pointer)
        where T0 : class
    {
        return Marshal.GetDelegateForFunctionPointer(pointer, typeof(T0)) as T0;
    }

    /// <summary>
    /// Tells the native side about a managed exception in two steps: first a numeric code chosen by
    /// exception type, then the message.
    /// </summary>
    public void ReportException(System.Exception exception)
    {
        // Branches are tested in order, so a type must come before any of its base types. For
        // example, EndOfStreamException derives from IOException and would otherwise get
        // IOException's code.
        if (exception is
        System.NotSupportedException || exception is
        System.NotImplementedException)
        {
            // Each branch passes a code taken from EmbeddedArrayLoader.GetInt32 with a fixed
            // index. NotSupportedException and NotImplementedException share one code.
            exceptionCodeMapper(nativeHandle, EmbeddedArrayLoader.GetInt32(4));
        }
        else if (exception is
        System.IO.EndOfStreamException)
        {
            exceptionCodeMapper(nativeHandle, EmbeddedArrayLoader.GetInt32(9));
        }
        else if (exception is
        System.IO.InvalidDataException)
        {
            exceptionCodeMapper(nativeHandle, EmbeddedArrayLoader.GetInt32(11));
        }
        else if (exception is
        System.ArgumentException)
        {
            // Derived argument exceptions such as ArgumentNullException and
            // ArgumentOutOfRangeException also take this branch.
            exceptionCodeMapper(nativeHandle, EmbeddedArrayLoader.GetInt32(14));
        }
        else if (exception is
        System.TimeoutException)
        {
            exceptionCodeMapper(nativeHandle, EmbeddedArrayLoader.GetInt32(15));
        }
        else if (exception is
        System.InvalidOperationException)
        {
            // ObjectDisposedException derives from InvalidOperationException and lands here.
            exceptionCodeMapper(nativeHandle, EmbeddedArrayLoader.GetInt32(12));
        }
        else if (exception is
        System.IO.IOException)
        {
            // Catches the IOException types not matched earlier, such as FileNotFoundException.
            exceptionCodeMapper(nativeHandle, EmbeddedArrayLoader.GetInt32(16));
        }
        else if (exception is
        System.UnauthorizedAccessException)
        {
            exceptionCodeMapper(nativeHandle, EmbeddedArrayLoader.GetInt32(17));
        }
        else if (exception is
        System.Security.SecurityException)
        {
            exceptionCodeMapper(nativeHandle, EmbeddedArrayLoader.GetInt32(29));
        }
        else if (exception is
        Alravex.eLiteMap.Geodatabase.DbmsException)
        {
            exceptionCodeMapper(nativeHandle, EmbeddedArrayLoader.GetInt32(24));
        }
        else
        {
            // Any type not listed above, including a plain Exception, falls through to this code.
            exceptionCodeMapper(nativeHandle, EmbeddedArrayLoader.GetInt32(1));
        }

        // The message is sent after the code in every branch, including the fallback.
        exceptionReporter(nativeHandle, Marker035.ToNative(exception.Message));
    }

    /// <summary>
    /// Reads the native error code and returns quietly when it is zero. Any other value becomes an
    /// exception built by NativeExceptionFactory.
    /// </summary>
    private void ThrowIfFailed()
    {
        int codeType = errorCodeGetter(nativeHandle);
        // The conditional reduces to codeType == 0, which is the success case.
        if ((codeType == 0 ? 0 : 1) == 0)
        {
            return;
        }

        // Passes this bridge along with the code, so the factory can use the bridge to read
        // further error details.
        throw NativeExceptionFactory.Create(this, codeType);
    }

    /// <summary>
    /// Maps a native error code onto a managed exception type that carries the native error
    /// message.
    /// </summary>
    private System.Exception BuildException(int code)
    {
        ExceptionState state = default;
        // The message is read once before the switch, so whichever branch is chosen uses the same
        // text.
        string message = NativeStringReader.Read(errorMessageGetter(nativeHandle));
        state = (ExceptionState)code;
        // The code is made relative by subtracting the base value from
        // EmbeddedArrayLoader.GetInt32(1). For example, a code equal to that base plus 3 gives
        // offset 3 and an ArgumentException. A code below the base gives a negative offset and
        // falls to default.
        switch ((int)state - EmbeddedArrayLoader.GetInt32(1))
        {
            // Offset 0 and any unlisted offset both produce a plain Exception.
            case 0:
                return new Exception(message);
            case 1:
                return new System.NotSupportedException(message);
            case 2:
                return new System.IO.EndOfStreamException(message);
            case 3:
                return new System.ArgumentException(message);
            case 4:
                return new System.TimeoutException(message);
            case 5:
                return new System.InvalidOperationException(message);
            case 6:
                return new System.IO.IOException(message);
            case 7:
                return new System.IO.InvalidDataException(message);
            case 8:
                return new System.UnauthorizedAccessException(message);
            case 9:
                return new System.Security.SecurityException(message);
            case 10:
                // Offset 10 is the only case whose exception type is decided outside this method,
                // by NativeFallbackExceptionFactory.
                return NativeFallbackExceptionFactory.Create(message);
            default:
                return new Exception(message);
        }
    }
}
