/*
 * Forwards typed reads, writes and calls on native objects to engine procedures, one public member
 * per procedure, each passing its own procedure field and the shared nativeHandle as the first two
 * arguments to a slot's Call. Members that take a NativeObject convert it with
 * NativeHandleConverter.ToHandle and make the call inside try. In finally they call
 * CallScopeReleaser.Release(this) and then GC.KeepAlive(target). Strings, arrays and dates are
 * encoded before the call, and native results are turned into managed values by reader classes
 * before the finally block runs.
 */
using System;
using System.Linq;
using Alravex.eLiteMap.Engine;

internal partial class NativeEngineBridge {
    /// <summary>
    /// Reads one double from target. C# evaluates arguments left to right, so ToHandle(target) runs
    /// before Call. If either throws, the finally block still runs. A value produced inside try is
    /// handed back only after the finally block completes.
    /// </summary>
    public double GetDouble(NativeObject target) {
        try {
            return GetDoubleSlot.Call(getDoubleProc, nativeHandle, NativeHandleConverter.ToHandle(target));
        } finally {
            // This runs whether Call returns or throws, so this getter ends with one Release for
            // this instance on both the normal path and the exception path.
            CallScopeReleaser.Release(this);
            // GC.KeepAlive keeps target reachable up to this point, so the garbage collector
            // cannot collect it while the native procedure may still be using the handle taken
            // from it. Placing it after Release keeps target reachable through the release step as
            // well.
            GC.KeepAlive(target);
        }
    }
    /// <summary>
    /// Writes value to target as given. Nothing here checks or rounds the double, so NaN,
    /// infinities and negative zero reach the native procedure unchanged.
    /// </summary>
    public void SetDouble(NativeObject target, double value) {
        try {
            SetDoubleSlot.Call(setDoubleProc, nativeHandle, NativeHandleConverter.ToHandle(target), value);
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    /// <summary>
    /// Uses its own slot type and procedure field, separate from GetDouble. Changing getDouble2Proc
    /// affects only this member, even though the call shape is identical.
    /// </summary>
    public double GetDouble2(NativeObject target) {
        try {
            return GetDouble2Slot.Call(getDouble2Proc, nativeHandle, NativeHandleConverter.ToHandle(target));
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    /// <summary>
    /// Same write path as SetDouble. The only things that tell it apart from the other double
    /// setters are setDouble2Proc and SetDouble2Slot.
    /// </summary>
    public void SetDouble2(NativeObject target, double value) {
        try {
            SetDouble2Slot.Call(setDouble2Proc, nativeHandle, NativeHandleConverter.ToHandle(target), value);
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    public double GetDouble3(NativeObject target) {
        try {
            return GetDouble3Slot.Call(getDouble3Proc, nativeHandle, NativeHandleConverter.ToHandle(target));
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    public void SetDouble3(NativeObject target, double value) {
        try {
            SetDouble3Slot.Call(setDouble3Proc, nativeHandle, NativeHandleConverter.ToHandle(target), value);
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    /// <summary>
    /// The value returned by Call goes straight back as the method's bool, with no reader step
    /// between the native call and the return.
    /// </summary>
    public bool GetBool(NativeObject target) {
        try {
            return GetBoolSlot.Call(getBoolProc, nativeHandle, NativeHandleConverter.ToHandle(target));
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    /// <summary>
    /// The bool is forwarded as is; no conversion happens in this method before Call.
    /// </summary>
    public void SetBool(NativeObject target, bool value) {
        try {
            SetBoolSlot.Call(setBoolProc, nativeHandle, NativeHandleConverter.ToHandle(target), value);
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    public double GetDouble4(NativeObject target) {
        try {
            return GetDouble4Slot.Call(getDouble4Proc, nativeHandle, NativeHandleConverter.ToHandle(target));
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    public void SetDouble4(NativeObject target, double value) {
        try {
            SetDouble4Slot.Call(setDouble4Proc, nativeHandle, NativeHandleConverter.ToHandle(target), value);
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    public double GetDouble5(NativeObject target) {
        try {
            return GetDouble5Slot.Call(getDouble5Proc, nativeHandle, NativeHandleConverter.ToHandle(target));
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    public void SetDouble5(NativeObject target, double value) {
        try {
            SetDouble5Slot.Call(setDouble5Proc, nativeHandle, NativeHandleConverter.ToHandle(target), value);
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    /// <summary>
    /// Takes no target and passes only the procedure and nativeHandle, so there is no handle
    /// conversion and nothing for GC.KeepAlive to hold. The IntPtr comes back exactly as the slot
    /// returns it, with no reader applied.
    /// </summary>
    public IntPtr GetIntPtr() {
        return GetIntPtrSlot.Call(getIntPtrProc, nativeHandle);
    }
    public IntPtr GetIntPtr2() {
        return GetIntPtr2Slot.Call(getIntPtr2Proc, nativeHandle);
    }
    /// <summary>
    /// Reads a string at index. The raw result of Call goes straight into NativeStringReader.Read
    /// inside try, so the managed string is built before Release runs in finally. Managed code does
    /// not check index, so a negative or out-of-range value reaches the native procedure unchanged.
    /// </summary>
    public string GetString(NativeObject target, int index) {
        try {
            return NativeStringReader.Read(GetStringSlot.Call(getStringProc, nativeHandle, NativeHandleConverter.ToHandle(target), index));
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    /// <summary>
    /// The returned pointer is neither read nor wrapped. The caller gets the raw IntPtr, and
    /// Release and KeepAlive have both run by the time it returns.
    /// </summary>
    public IntPtr GetIntPtr3(NativeObject target, int index) {
        try {
            return GetIntPtr3Slot.Call(getIntPtr3Proc, nativeHandle, NativeHandleConverter.ToHandle(target), index);
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    /// <summary>
    /// Returns the int from Call as is; index is forwarded without any check, in the same way as in
    /// GetString.
    /// </summary>
    public int GetInt(NativeObject target, int index) {
        try {
            return GetIntSlot.Call(getIntProc, nativeHandle, NativeHandleConverter.ToHandle(target), index);
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    public double GetDouble6(NativeObject target, int index) {
        try {
            return GetDouble6Slot.Call(getDouble6Proc, nativeHandle, NativeHandleConverter.ToHandle(target), index);
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    /// <summary>
    /// NativeDoubleArrayReader.Read converts the native result into a managed double[] inside try,
    /// so the array the caller receives is complete before the finally block runs.
    /// </summary>
    public double[] GetDoubleArray(NativeObject target, int index) {
        try {
            return NativeDoubleArrayReader.Read(GetDoubleArraySlot.Call(getDoubleArrayProc, nativeHandle, NativeHandleConverter.ToHandle(target), index));
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    /// <summary>
    /// Like GetIntPtr, this works on nativeHandle alone and returns the slot's pointer untouched.
    /// </summary>
    public IntPtr GetIntPtr4() {
        return GetIntPtr4Slot.Call(getIntPtr4Proc, nativeHandle);
    }
    /// <summary>
    /// Same shape as GetString but without an index: only the target handle follows nativeHandle,
    /// and NativeStringReader.Read builds the result before the finally block runs.
    /// </summary>
    public string GetString2(NativeObject target) {
        try {
            return NativeStringReader.Read(GetString2Slot.Call(getString2Proc, nativeHandle, NativeHandleConverter.ToHandle(target)));
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    /// <summary>
    /// Arguments are evaluated in order, so ToHandle(target) runs, then Marker035.Encode(value),
    /// then Call. If Encode throws, Call is skipped, but Release and KeepAlive still run in
    /// finally.
    /// </summary>
    public void SetString(NativeObject target, string value) {
        try {
            SetStringSlot.Call(setStringProc, nativeHandle, NativeHandleConverter.ToHandle(target), Marker035.Encode(value));
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    /// <summary>
    /// Same conversion as GetDoubleArray, with no index argument, so the whole native result is
    /// read into one managed array.
    /// </summary>
    public double[] GetDoubleArray2(NativeObject target) {
        try {
            return NativeDoubleArrayReader.Read(GetDoubleArray2Slot.Call(getDoubleArray2Proc, nativeHandle, NativeHandleConverter.ToHandle(target)));
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    /// <summary>
    /// Returns the raw pointer from the slot. Any reading of what it points to happens outside this
    /// method.
    /// </summary>
    public IntPtr GetIntPtr5(NativeObject target) {
        try {
            return GetIntPtr5Slot.Call(getIntPtr5Proc, nativeHandle, NativeHandleConverter.ToHandle(target));
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    public IntPtr GetIntPtr6(NativeObject target) {
        try {
            return GetIntPtr6Slot.Call(getIntPtr6Proc, nativeHandle, NativeHandleConverter.ToHandle(target));
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    public int GetInt2(NativeObject target) {
        try {
            return GetInt2Slot.Call(getInt2Proc, nativeHandle, NativeHandleConverter.ToHandle(target));
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    /// <summary>
    /// From here the slot types are numbered rather than named after the member. The call shape
    /// stays the same: procedure, nativeHandle, target handle, then the value.
    /// </summary>
    public void SetInt(NativeObject target, int value) {
        try {
            Slot001.Call(setIntProc, nativeHandle, NativeHandleConverter.ToHandle(target), value);
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    /// <summary>
    /// Names sharing a digit are not necessarily neighbours from here on. GetDouble7 is followed by
    /// SetDouble6, GetDouble8 by SetDouble7, and GetDouble9 by SetDouble8, so do not rely on the
    /// digit to find related members.
    /// </summary>
    public double GetDouble7(NativeObject target) {
        try {
            return Slot002.Call(getDouble7Proc, nativeHandle, NativeHandleConverter.ToHandle(target));
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    public void SetDouble6(NativeObject target, double value) {
        try {
            Slot003.Call(setDouble6Proc, nativeHandle, NativeHandleConverter.ToHandle(target), value);
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    /// <summary>
    /// Reads through Slot004 and getDouble8Proc; the digit in the slot name and the digit in the
    /// member name are unrelated.
    /// </summary>
    public double GetDouble8(NativeObject target) {
        try {
            return Slot004.Call(getDouble8Proc, nativeHandle, NativeHandleConverter.ToHandle(target));
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    public void SetDouble7(NativeObject target, double value) {
        try {
            Slot005.Call(setDouble7Proc, nativeHandle, NativeHandleConverter.ToHandle(target), value);
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    public double GetDouble9(NativeObject target) {
        try {
            return Slot006.Call(getDouble9Proc, nativeHandle, NativeHandleConverter.ToHandle(target));
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    public void SetDouble8(NativeObject target, double value) {
        try {
            Slot007.Call(setDouble8Proc, nativeHandle, NativeHandleConverter.ToHandle(target), value);
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    /// <summary>
    /// Slot names skip numbers from here (Slot008, Slot010, Slot012), so a slot's number does not
    /// give the position of its member in this file.
    /// </summary>
    public IntPtr GetIntPtr7(NativeObject target) {
        try {
            return Slot008.Call(getIntPtr7Proc, nativeHandle, NativeHandleConverter.ToHandle(target));
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    public IntPtr GetIntPtr8(NativeObject target) {
        try {
            return Slot010.Call(getIntPtr8Proc, nativeHandle, NativeHandleConverter.ToHandle(target));
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    public IntPtr GetIntPtr9(NativeObject target) {
        try {
            return Slot012.Call(getIntPtr9Proc, nativeHandle, NativeHandleConverter.ToHandle(target));
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    /// <summary>
    /// The slot's result is returned as float. A caller assigning it to a double widens it exactly,
    /// while SetFloat below needs a float, so a double argument has to be narrowed by the caller.
    /// </summary>
    public float GetFloat(NativeObject target) {
        try {
            return Slot015.Call(getFloatProc, nativeHandle, NativeHandleConverter.ToHandle(target));
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    /// <summary>
    /// value is passed as a float. A double narrowed to float by the caller loses precision before
    /// it reaches this method, not inside it.
    /// </summary>
    public void SetFloat(NativeObject target, float value) {
        try {
            Slot016.Call(setFloatProc, nativeHandle, NativeHandleConverter.ToHandle(target), value);
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    /// <summary>
    /// The four doubles are passed by position after the handle, in the order value1 to value4. All
    /// four share one type, so swapping two at a call site compiles without warning and silently
    /// changes which native parameter each value lands in.
    /// </summary>
    public void SetDoubleQuad(NativeObject target, double value1, double value2, double value3, double value4) {
        try {
            Slot017.Call(setDoubleQuadProc, nativeHandle, NativeHandleConverter.ToHandle(target), value1, value2, value3, value4);
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    /// <summary>
    /// Returns the int from Slot018 directly; no reader or conversion sits between the call and the
    /// return.
    /// </summary>
    public int GetInt3(NativeObject target) {
        try {
            return Slot018.Call(getInt3Proc, nativeHandle, NativeHandleConverter.ToHandle(target));
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    /// <summary>
    /// Takes an index like GetIntPtr3 and returns a raw pointer; index is forwarded unchecked.
    /// </summary>
    public IntPtr GetIntPtr10(NativeObject target, int index) {
        try {
            return Slot019.Call(getIntPtr10Proc, nativeHandle, NativeHandleConverter.ToHandle(target), index);
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    /// <summary>
    /// Passes only the target handle and returns nothing, so any effect happens on the native side.
    /// If Call throws, the exception propagates after Release and KeepAlive have run.
    /// </summary>
    public void Invoke(NativeObject target) {
        try {
            Slot022.Call(invokeProc, nativeHandle, NativeHandleConverter.ToHandle(target));
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    public IntPtr GetIntPtr11(NativeObject target) {
        try {
            return Slot023.Call(getIntPtr11Proc, nativeHandle, NativeHandleConverter.ToHandle(target));
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    /// <summary>
    /// Plain int read through Slot025. The finally block runs before the caller sees the value.
    /// </summary>
    public int GetInt4(NativeObject target) {
        try {
            return Slot025.Call(getInt4Proc, nativeHandle, NativeHandleConverter.ToHandle(target));
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    /// <summary>
    /// Forwards the int unchanged; no range is enforced on the managed side.
    /// </summary>
    public void SetInt2(NativeObject target, int value) {
        try {
            Slot026.Call(setInt2Proc, nativeHandle, NativeHandleConverter.ToHandle(target), value);
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    /// <summary>
    /// Bool read with the same try/finally shape as GetBool.
    /// </summary>
    public bool GetBool2(NativeObject target) {
        try {
            return Slot027.Call(getBool2Proc, nativeHandle, NativeHandleConverter.ToHandle(target));
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    public void SetBool2(NativeObject target, bool value) {
        try {
            Slot028.Call(setBool2Proc, nativeHandle, NativeHandleConverter.ToHandle(target), value);
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    /// <summary>
    /// Reads an object array and narrows each element to DateTime?. For example, a native array
    /// read as a DateTime, a string and a null becomes that DateTime, null and null, so the length
    /// is kept.
    /// </summary>
    public DateTime?[] GetDateTimeArray(NativeObject target) {
        // Declared before try so the converted items are still in scope after the finally block,
        // where the projection below uses them.
        object[] items;
        try {
            // The handle from Call is kept in a local only long enough to hand it to
            // NativeObjectArrayReader.Read on the next line.
            var handle = Slot029.Call(getDateTimeArrayProc, nativeHandle, NativeHandleConverter.ToHandle(target));
            items = NativeObjectArrayReader.Read(handle);
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
        // The native array is converted inside the try, before the finally block releases the call
        // scope and lets go of the target. Everything after it works only from the managed items.
        // The "as DateTime?" cast turns any element that is not a DateTime into null instead of
        // throwing, so the result always has the same length as the native array and may hold
        // nulls in any slot.
        return items.Select(item => item as DateTime?).ToArray();
    }
    /// <summary>
    /// Each end of the range goes through DateTimeToNative.Convert on its own, so start and end are
    /// converted independently. Nothing here checks that start comes before end. start is converted
    /// before end because arguments are evaluated left to right.
    /// </summary>
    public void SetDateTimeRange(NativeObject target, DateTime? start, DateTime? end) {
        try {
            Slot030.Call(setDateTimeRangeProc, nativeHandle, NativeHandleConverter.ToHandle(target), DateTimeToNative.Convert(start), DateTimeToNative.Convert(end));
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    /// <summary>
    /// Returns the raw pointer from Slot031 without reading it.
    /// </summary>
    public IntPtr GetIntPtr12(NativeObject target) {
        try {
            return Slot031.Call(getIntPtr12Proc, nativeHandle, NativeHandleConverter.ToHandle(target));
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    public bool GetBool3(NativeObject target) {
        try {
            return Slot033.Call(getBool3Proc, nativeHandle, NativeHandleConverter.ToHandle(target));
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    /// <summary>
    /// Bool write through Slot034; the value goes through unchanged.
    /// </summary>
    public void SetBool3(NativeObject target, bool value) {
        try {
            Slot034.Call(setBool3Proc, nativeHandle, NativeHandleConverter.ToHandle(target), value);
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    /// <summary>
    /// Works on nativeHandle alone, so there is no target to keep alive. The call still sits in try
    /// with Release in finally, so Release runs even when Call throws.
    /// </summary>
    public bool GetBool4() {
        try {
            return Slot035.Call(getBool4Proc, nativeHandle);
        } finally {
            CallScopeReleaser.Release(this);
        }
    }
    /// <summary>
    /// Same scope handling as GetBool4: the value is forwarded with nativeHandle only, and Release
    /// follows in finally.
    /// </summary>
    public void SetBool4(bool value) {
        try {
            Slot036.Call(setBool4Proc, nativeHandle, value);
        } finally {
            CallScopeReleaser.Release(this);
        }
    }
    /// <summary>
    /// NativeMarshaller.ReadArray is given Layout as its element type, but the result is typed
    /// object[], so callers must cast each element to use it as a Layout. The read happens inside
    /// try, and the result is kept in layouts so it can be returned after the finally block.
    /// </summary>
    public object[] GetLayoutArray(NativeObject target) {
        object[] layouts;
        try {
            layouts = NativeMarshaller.ReadArray<Alravex.eLiteMap.Carto.Layout>(
                Slot037.Call(getLayoutArrayProc, nativeHandle, NativeHandleConverter.ToHandle(target))
            );
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
        return layouts;
    }
    /// <summary>
    /// Target-free pointer read through Slot039, returned as the slot gives it.
    /// </summary>
    public IntPtr GetIntPtr13() {
        return Slot039.Call(getIntPtr13Proc, nativeHandle);
    }
    public IntPtr GetIntPtr14(NativeObject target) {
        try {
            return Slot040.Call(getIntPtr14Proc, nativeHandle, NativeHandleConverter.ToHandle(target));
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    /// <summary>
    /// String read through Slot042. The nearby setter is SetString2, not SetString3, so the digits
    /// do not line up here either.
    /// </summary>
    public string GetString3(NativeObject target) {
        try {
            return NativeStringReader.Read(Slot042.Call(getString3Proc, nativeHandle, NativeHandleConverter.ToHandle(target)));
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    /// <summary>
    /// Marker035.Encode prepares value before Call, as in SetString. An exception from Encode skips
    /// the native call but still reaches the finally block.
    /// </summary>
    public void SetString2(NativeObject target, string value) {
        try {
            Slot043.Call(setString2Proc, nativeHandle, NativeHandleConverter.ToHandle(target), Marker035.Encode(value));
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    public string GetString4(NativeObject target) {
        try {
            return NativeStringReader.Read(Slot044.Call(getString4Proc, nativeHandle, NativeHandleConverter.ToHandle(target)));
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    public void SetString3(NativeObject target, string value) {
        try {
            Slot045.Call(setString3Proc, nativeHandle, NativeHandleConverter.ToHandle(target), Marker035.Encode(value));
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    /// <summary>
    /// Target-free pointer read; only the procedure and nativeHandle are passed.
    /// </summary>
    public IntPtr GetIntPtr15() {
        return Slot046.Call(getIntPtr15Proc, nativeHandle);
    }
    public IntPtr GetIntPtr16(NativeObject target) {
        try {
            return Slot047.Call(getIntPtr16Proc, nativeHandle, NativeHandleConverter.ToHandle(target));
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    public string GetString5(NativeObject target) {
        try {
            return NativeStringReader.Read(Slot049.Call(getString5Proc, nativeHandle, NativeHandleConverter.ToHandle(target)));
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    /// <summary>
    /// Same encode-then-call order as the other string setters. value is encoded once per call and
    /// passed straight to Slot050.
    /// </summary>
    public void SetString4(NativeObject target, string value) {
        try {
            Slot050.Call(setString4Proc, nativeHandle, NativeHandleConverter.ToHandle(target), Marker035.Encode(value));
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    /// <summary>
    /// Int read through Slot051, returned directly once the finally block has run.
    /// </summary>
    public int GetInt5(NativeObject target) {
        try {
            return Slot051.Call(getInt5Proc, nativeHandle, NativeHandleConverter.ToHandle(target));
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    public void SetInt3(NativeObject target, int value) {
        try {
            Slot052.Call(setInt3Proc, nativeHandle, NativeHandleConverter.ToHandle(target), value);
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    /// <summary>
    /// String read through Slot053, converted by NativeStringReader before Release.
    /// </summary>
    public string GetString6(NativeObject target) {
        try {
            return NativeStringReader.Read(Slot053.Call(getString6Proc, nativeHandle, NativeHandleConverter.ToHandle(target)));
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    public void SetString5(NativeObject target, string value) {
        try {
            Slot054.Call(setString5Proc, nativeHandle, NativeHandleConverter.ToHandle(target), Marker035.Encode(value));
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    /// <summary>
    /// Indexed double read; index follows the target handle and is not checked here.
    /// </summary>
    public double GetDouble10(NativeObject target, int index) {
        try {
            return Slot055.Call(getDouble10Proc, nativeHandle, NativeHandleConverter.ToHandle(target), index);
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    /// <summary>
    /// index comes before value in both the signature and the call, so SetDoubleAt(t, 2, 1.5)
    /// writes 1.5 at index 2. Swapping them compiles only when the double is written as an int
    /// literal.
    /// </summary>
    public void SetDoubleAt(NativeObject target, int index, double value) {
        try {
            Slot056.Call(setDoubleAtProc, nativeHandle, NativeHandleConverter.ToHandle(target), index, value);
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    /// <summary>
    /// Indexed bool read through Slot057; index is forwarded as given.
    /// </summary>
    public bool GetBool5(NativeObject target, int index) {
        try {
            return Slot057.Call(getBool5Proc, nativeHandle, NativeHandleConverter.ToHandle(target), index);
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    /// <summary>
    /// Same argument order as SetDoubleAt: target handle, index, then the bool.
    /// </summary>
    public void SetBoolAt(NativeObject target, int index, bool value) {
        try {
            Slot058.Call(setBoolAtProc, nativeHandle, NativeHandleConverter.ToHandle(target), index, value);
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    /// <summary>
    /// Indexed string read. The string is built by NativeStringReader inside try, before Release.
    /// </summary>
    public string GetString7(NativeObject target, int index) {
        try {
            return NativeStringReader.Read(Slot059.Call(getString7Proc, nativeHandle, NativeHandleConverter.ToHandle(target), index));
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    /// <summary>
    /// index is forwarded unchanged while value goes through Marker035.Encode. ToHandle(target)
    /// runs before Encode, so a failure converting target means Encode is never reached.
    /// </summary>
    public void SetStringAt(NativeObject target, int index, string value) {
        try {
            Slot060.Call(setStringAtProc, nativeHandle, NativeHandleConverter.ToHandle(target), index, Marker035.Encode(value));
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    public string GetString8(NativeObject target, int index) {
        try {
            return NativeStringReader.Read(Slot061.Call(getString8Proc, nativeHandle, NativeHandleConverter.ToHandle(target), index));
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    /// <summary>
    /// Same shape as SetStringAt, with its own slot and procedure field.
    /// </summary>
    public void SetStringAt2(NativeObject target, int index, string value) {
        try {
            Slot062.Call(setStringAt2Proc, nativeHandle, NativeHandleConverter.ToHandle(target), index, Marker035.Encode(value));
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    /// <summary>
    /// Indexed pointer read; the raw IntPtr is returned without interpretation.
    /// </summary>
    public IntPtr GetIntPtr17(NativeObject target, int index) {
        try {
            return Slot063.Call(getIntPtr17Proc, nativeHandle, NativeHandleConverter.ToHandle(target), index);
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    /// <summary>
    /// Plain double read through Slot065.
    /// </summary>
    public double GetDouble11(NativeObject target) {
        try {
            return Slot065.Call(getDouble11Proc, nativeHandle, NativeHandleConverter.ToHandle(target));
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    public void SetDouble9(NativeObject target, double value) {
        try {
            Slot066.Call(setDouble9Proc, nativeHandle, NativeHandleConverter.ToHandle(target), value);
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    public bool GetBool6(NativeObject target) {
        try {
            return Slot067.Call(getBool6Proc, nativeHandle, NativeHandleConverter.ToHandle(target));
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    public void SetBool6(NativeObject target, bool value) {
        try {
            Slot068.Call(setBool6Proc, nativeHandle, NativeHandleConverter.ToHandle(target), value);
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    /// <summary>
    /// Target-free pointer read through Slot069, with no try/finally around the call.
    /// </summary>
    public IntPtr GetIntPtr18() {
        return Slot069.Call(getIntPtr18Proc, nativeHandle);
    }
    /// <summary>
    /// The whole array is encoded by NativeStringArrayEncoder.Encode before Call. How a null array
    /// or null elements are encoded is decided by that encoder, not here.
    /// </summary>
    public void SetStringArray(NativeObject target, string[] value) {
        try {
            Slot070.Call(setStringArrayProc, nativeHandle, NativeHandleConverter.ToHandle(target), NativeStringArrayEncoder.Encode(value));
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    /// <summary>
    /// NativeStringArrayReader.Read turns the native result into a managed string[] inside try, so
    /// it is complete before Release runs.
    /// </summary>
    public string[] GetStringArray(NativeObject target) {
        try {
            return NativeStringArrayReader.Read(Slot071.Call(getStringArrayProc, nativeHandle, NativeHandleConverter.ToHandle(target)));
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    /// <summary>
    /// Int read through Slot072, returned directly.
    /// </summary>
    public int GetInt6(NativeObject target) {
        try {
            return Slot072.Call(getInt6Proc, nativeHandle, NativeHandleConverter.ToHandle(target));
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    public void SetInt4(NativeObject target, int value) {
        try {
            Slot073.Call(setInt4Proc, nativeHandle, NativeHandleConverter.ToHandle(target), value);
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    /// <summary>
    /// Bool read; the result of Slot074.Call is returned without conversion.
    /// </summary>
    public bool GetBool7(NativeObject target) {
        try {
            return Slot074.Call(getBool7Proc, nativeHandle, NativeHandleConverter.ToHandle(target));
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    public void SetBool7(NativeObject target, bool value) {
        try {
            Slot075.Call(setBool7Proc, nativeHandle, NativeHandleConverter.ToHandle(target), value);
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    public IntPtr GetIntPtr19(NativeObject target) {
        try {
            return Slot076.Call(getIntPtr19Proc, nativeHandle, NativeHandleConverter.ToHandle(target));
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    /// <summary>
    /// Bool read with no setter next to it; only the getter goes through getBool8Proc.
    /// </summary>
    public bool GetBool8(NativeObject target) {
        try {
            return Slot077.Call(getBool8Proc, nativeHandle, NativeHandleConverter.ToHandle(target));
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    public bool GetBool9(NativeObject target) {
        try {
            return Slot078.Call(getBool9Proc, nativeHandle, NativeHandleConverter.ToHandle(target));
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    /// <summary>
    /// Like Invoke, this passes only the target handle and returns nothing. Release and KeepAlive
    /// run even if the native call throws.
    /// </summary>
    public void Trigger(NativeObject target) {
        try {
            Slot079.Call(triggerProc, nativeHandle, NativeHandleConverter.ToHandle(target));
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    /// <summary>
    /// No target, but the call is wrapped in try with Release in finally, like GetBool4, so the
    /// pointer is returned only after Release has run.
    /// </summary>
    public IntPtr GetIntPtr20() {
        try {
            return Slot080.Call(getIntPtr20Proc, nativeHandle);
        } finally {
            CallScopeReleaser.Release(this);
        }
    }
    /// <summary>
    /// String read through Slot081, converted before the finally block.
    /// </summary>
    public string GetString9(NativeObject target) {
        try {
            return NativeStringReader.Read(Slot081.Call(getString9Proc, nativeHandle, NativeHandleConverter.ToHandle(target)));
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    public void SetString6(NativeObject target, string value) {
        try {
            Slot082.Call(setString6Proc, nativeHandle, NativeHandleConverter.ToHandle(target), Marker035.Encode(value));
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    /// <summary>
    /// Raw pointer read through Slot083.
    /// </summary>
    public IntPtr GetIntPtr21(NativeObject target) {
        try {
            return Slot083.Call(getIntPtr21Proc, nativeHandle, NativeHandleConverter.ToHandle(target));
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    /// <summary>
    /// Double read through Slot085 with the usual release and keep-alive order.
    /// </summary>
    public double GetDouble12(NativeObject target) {
        try {
            return Slot085.Call(getDouble12Proc, nativeHandle, NativeHandleConverter.ToHandle(target));
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    public void SetDouble10(NativeObject target, double value) {
        try {
            Slot086.Call(setDouble10Proc, nativeHandle, NativeHandleConverter.ToHandle(target), value);
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    public int GetInt7(NativeObject target) {
        try {
            return Slot087.Call(getInt7Proc, nativeHandle, NativeHandleConverter.ToHandle(target));
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    /// <summary>
    /// Int write; the value is forwarded unchanged.
    /// </summary>
    public void SetInt5(NativeObject target, int value) {
        try {
            Slot088.Call(setInt5Proc, nativeHandle, NativeHandleConverter.ToHandle(target), value);
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    /// <summary>
    /// Bool read through Slot089.
    /// </summary>
    public bool GetBool10(NativeObject target) {
        try {
            return Slot089.Call(getBool10Proc, nativeHandle, NativeHandleConverter.ToHandle(target));
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    public void SetBool10(NativeObject target, bool value) {
        try {
            Slot090.Call(setBool10Proc, nativeHandle, NativeHandleConverter.ToHandle(target), value);
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    public bool GetBool11(NativeObject target) {
        try {
            return Slot091.Call(getBool11Proc, nativeHandle, NativeHandleConverter.ToHandle(target));
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    public void SetBool11(NativeObject target, bool value) {
        try {
            Slot092.Call(setBool11Proc, nativeHandle, NativeHandleConverter.ToHandle(target), value);
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    /// <summary>
    /// Pointer read through Slot093, returned unconverted.
    /// </summary>
    public IntPtr GetIntPtr22(NativeObject target) {
        try {
            return Slot093.Call(getIntPtr22Proc, nativeHandle, NativeHandleConverter.ToHandle(target));
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    public bool GetBool12(NativeObject target) {
        try {
            return Slot095.Call(getBool12Proc, nativeHandle, NativeHandleConverter.ToHandle(target));
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    public void SetBool12(NativeObject target, bool value) {
        try {
            Slot096.Call(setBool12Proc, nativeHandle, NativeHandleConverter.ToHandle(target), value);
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    /// <summary>
    /// Bool read through Slot097.
    /// </summary>
    public bool GetBool13(NativeObject target) {
        try {
            return Slot097.Call(getBool13Proc, nativeHandle, NativeHandleConverter.ToHandle(target));
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    public void SetBool13(NativeObject target, bool value) {
        try {
            Slot098.Call(setBool13Proc, nativeHandle, NativeHandleConverter.ToHandle(target), value);
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    public bool GetBool14(NativeObject target) {
        try {
            return Slot099.Call(getBool14Proc, nativeHandle, NativeHandleConverter.ToHandle(target));
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    public void SetBool14(NativeObject target, bool value) {
        try {
            Slot100.Call(setBool14Proc, nativeHandle, NativeHandleConverter.ToHandle(target), value);
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    /// <summary>
    /// Unlike GetDateTimeArray, the elements come back exactly as NativeObjectArrayReader.Read
    /// produces them, with no narrowing. Callers must check each element's type themselves.
    /// </summary>
    public object[] GetObjectArray(NativeObject target) {
        try {
            return NativeObjectArrayReader.Read(Slot101.Call(getObjectArrayProc, nativeHandle, NativeHandleConverter.ToHandle(target)));
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    /// <summary>
    /// NativeArrayWriter.Write builds the native form of value before Call. If it throws, Call is
    /// skipped and the finally block still runs.
    /// </summary>
    public void SetObjectArray(NativeObject target, object[] value) {
        try {
            Slot102.Call(setObjectArrayProc, nativeHandle, NativeHandleConverter.ToHandle(target), NativeArrayWriter.Write(value));
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    /// <summary>
    /// Bool read through Slot103.
    /// </summary>
    public bool GetBool15(NativeObject target) {
        try {
            return Slot103.Call(getBool15Proc, nativeHandle, NativeHandleConverter.ToHandle(target));
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    public void SetBool15(NativeObject target, bool value) {
        try {
            Slot104.Call(setBool15Proc, nativeHandle, NativeHandleConverter.ToHandle(target), value);
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    public bool GetBool16(NativeObject target) {
        try {
            return Slot105.Call(getBool16Proc, nativeHandle, NativeHandleConverter.ToHandle(target));
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    public void SetBool16(NativeObject target, bool value) {
        try {
            Slot106.Call(setBool16Proc, nativeHandle, NativeHandleConverter.ToHandle(target), value);
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    /// <summary>
    /// String read through Slot107; NativeStringReader runs inside try.
    /// </summary>
    public string GetString10(NativeObject target) {
        try {
            return NativeStringReader.Read(Slot107.Call(getString10Proc, nativeHandle, NativeHandleConverter.ToHandle(target)));
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    /// <summary>
    /// Encodes value with Marker035.Encode, then passes it after the target handle.
    /// </summary>
    public void SetString7(NativeObject target, string value) {
        try {
            Slot108.Call(setString7Proc, nativeHandle, NativeHandleConverter.ToHandle(target), Marker035.Encode(value));
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    /// <summary>
    /// String read through Slot109, converted before Release.
    /// </summary>
    public string GetString11(NativeObject target) {
        try {
            return NativeStringReader.Read(Slot109.Call(getString11Proc, nativeHandle, NativeHandleConverter.ToHandle(target)));
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    public void SetString8(NativeObject target, string value) {
        try {
            Slot110.Call(setString8Proc, nativeHandle, NativeHandleConverter.ToHandle(target), Marker035.Encode(value));
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
    /// <summary>
    /// pointer is passed through as given, followed by flag1 and then flag2. With two adjacent bool
    /// parameters, swapping them at a call site compiles silently and changes which native
    /// parameter each flag reaches.
    /// </summary>
    public void SetIntPtrFlags(NativeObject target, IntPtr pointer, bool flag1, bool flag2) {
        try {
            Slot111.Call(setIntPtrFlagsProc, nativeHandle, NativeHandleConverter.ToHandle(target), pointer, flag1, flag2);
        } finally {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }
}
