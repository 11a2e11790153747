internal partial class NativeEngineBridge {
    /// <summary>
    /// Converts obj to a raw handle with NativeHandleConverter.ToHandle, then calls the native
    /// function at readIntFromObjectPtr through ReadIntFromObjectNative. This bridge's nativeHandle
    /// is the first argument and the object handle is the second. The int comes back unchanged. The
    /// try/finally makes CallScopeReleaser.Release run whether Invoke returns or throws. Most
    /// methods below repeat this exact shape and differ only in the pointer, the delegate, and the
    /// extra arguments.
    /// </summary>
    public int ReadIntFromObject(Alravex.eLiteMap.Engine.NativeObject obj) {
        try {
            return ReadIntFromObjectNative.Invoke(readIntFromObjectPtr, nativeHandle, NativeHandleConverter.ToHandle(obj));
        }
        finally {
            // Release gets the bridge, not obj. It runs only after the return expression in the
            // try has been evaluated, so the native result is already in hand when the release
            // happens.
            CallScopeReleaser.Release(this);
            // GC.KeepAlive keeps obj reachable up to this point, past the native call and Release.
            // Without it, the garbage collector could treat obj as dead once ToHandle has
            // returned, while native code is still using the handle taken from it.
            System.GC.KeepAlive(obj);
        }
    }

    /// <summary>
    /// The value goes to native code exactly as given. This method neither checks nor clamps it,
    /// and nothing is returned to confirm that the write took effect.
    /// </summary>
    public void WriteIntToObject(Alravex.eLiteMap.Engine.NativeObject obj, int value) {
        try {
            WriteIntToObjectNative.Invoke(writeIntToObjectPtr, nativeHandle, NativeHandleConverter.ToHandle(obj), value);
        }
        finally {
            CallScopeReleaser.Release(this);
            System.GC.KeepAlive(obj);
        }
    }

    /// <summary>
    /// This is the double counterpart of ReadIntFromObject. It uses its own native pointer, and the
    /// result is returned without conversion.
    /// </summary>
    public double ReadDoubleFromObject(Alravex.eLiteMap.Engine.NativeObject obj) {
        try {
            return ReadDoubleFromObjectNative.Invoke(readDoubleFromObjectPtr, nativeHandle, NativeHandleConverter.ToHandle(obj));
        }
        finally {
            CallScopeReleaser.Release(this);
            System.GC.KeepAlive(obj);
        }
    }

    /// <summary>
    /// This writes a double through writeDoubleToObjectPtr. The value is passed through unchanged,
    /// and only obj is kept alive, because a double needs no lifetime handling.
    /// </summary>
    public void WriteDoubleToObject(Alravex.eLiteMap.Engine.NativeObject obj, double value) {
        try {
            WriteDoubleToObjectNative.Invoke(writeDoubleToObjectPtr, nativeHandle, NativeHandleConverter.ToHandle(obj), value);
        }
        finally {
            CallScopeReleaser.Release(this);
            System.GC.KeepAlive(obj);
        }
    }

    /// <summary>
    /// The signature is the same as ReadIntFromObject, but the call goes through
    /// readIndexFromObjectPtr. The two methods reach different native entries and cannot stand in
    /// for each other.
    /// </summary>
    public int ReadIndexFromObject(Alravex.eLiteMap.Engine.NativeObject obj) {
        try {
            return ReadIndexFromObjectNative.Invoke(readIndexFromObjectPtr, nativeHandle, NativeHandleConverter.ToHandle(obj));
        }
        finally {
            CallScopeReleaser.Release(this);
            System.GC.KeepAlive(obj);
        }
    }

    /// <summary>
    /// The index is passed to native code as given. No bounds check happens on the managed side
    /// before the call.
    /// </summary>
    public void WriteIndexToObject(Alravex.eLiteMap.Engine.NativeObject obj, int index) {
        try {
            WriteIndexToObjectNative.Invoke(writeIndexToObjectPtr, nativeHandle, NativeHandleConverter.ToHandle(obj), index);
        }
        finally {
            CallScopeReleaser.Release(this);
            System.GC.KeepAlive(obj);
        }
    }

    /// <summary>
    /// How the native result becomes a bool is set by the ReadBoolFromObjectNative delegate's
    /// signature, not by anything in this method.
    /// </summary>
    public bool ReadBoolFromObject(Alravex.eLiteMap.Engine.NativeObject obj) {
        try {
            return ReadBoolFromObjectNative.Invoke(readBoolFromObjectPtr, nativeHandle, NativeHandleConverter.ToHandle(obj));
        }
        finally {
            CallScopeReleaser.Release(this);
            System.GC.KeepAlive(obj);
        }
    }

    /// <summary>
    /// This is the write side of ReadBoolFromObject, through its own pointer. The bool is
    /// marshalled as the WriteBoolToObjectNative signature declares.
    /// </summary>
    public void WriteBoolToObject(Alravex.eLiteMap.Engine.NativeObject obj, bool value) {
        try {
            WriteBoolToObjectNative.Invoke(writeBoolToObjectPtr, nativeHandle, NativeHandleConverter.ToHandle(obj), value);
        }
        finally {
            CallScopeReleaser.Release(this);
            System.GC.KeepAlive(obj);
        }
    }

    /// <summary>
    /// The returned nint is a raw handle. This method does not wrap it, register it or take
    /// ownership of it, so whatever lifetime rules apply to it are the caller's.
    /// </summary>
    public nint ReadHandleFromObject(Alravex.eLiteMap.Engine.NativeObject obj) {
        try {
            return ReadHandleFromObjectNative.Invoke(readHandleFromObjectPtr, nativeHandle, NativeHandleConverter.ToHandle(obj));
        }
        finally {
            CallScopeReleaser.Release(this);
            System.GC.KeepAlive(obj);
        }
    }

    /// <summary>
    /// There is no NativeObject argument here, so nothing needs keeping alive. There is also no
    /// try/finally, so CallScopeReleaser.Release is not called after this invoke, unlike the
    /// wrappers that use the finally block.
    /// </summary>
    public nint CreateHandleFromDoubleInt(double value, int count) {
        return CreateHandleFromDoubleIntNative.Invoke(createHandleFromDoubleIntPtr, nativeHandle, value, count);
    }

    /// <summary>
    /// The three doubles are passed as separate arguments in x, y, z order. Swapping them at a call
    /// site would write different components with no error.
    /// </summary>
    public void WriteVector3ToObject(Alravex.eLiteMap.Engine.NativeObject obj, double x, double y, double z) {
        try {
            WriteVector3ToObjectNative.Invoke(writeVector3ToObjectPtr, nativeHandle, NativeHandleConverter.ToHandle(obj), x, y, z);
        }
        finally {
            CallScopeReleaser.Release(this);
            System.GC.KeepAlive(obj);
        }
    }

    /// <summary>
    /// NativeDoubleArrayReader.Read turns the native result into a managed double[]. It runs inside
    /// the try, so the conversion finishes before the finally block calls Release. The array length
    /// is whatever the reader produces; this method does not check it.
    /// </summary>
    public double[] ReadDoubleArrayFromObject(Alravex.eLiteMap.Engine.NativeObject obj) {
        try {
            return NativeDoubleArrayReader.Read(ReadDoubleArrayFromObjectNative.Invoke(readDoubleArrayFromObjectPtr, nativeHandle, NativeHandleConverter.ToHandle(obj)));
        }
        finally {
            CallScopeReleaser.Release(this);
            System.GC.KeepAlive(obj);
        }
    }

    /// <summary>
    /// This is the four-component form of WriteVector3ToObject, with x, y, z, w passed in that
    /// order through writeVector4ToObjectPtr.
    /// </summary>
    public void WriteVector4ToObject(Alravex.eLiteMap.Engine.NativeObject obj, double x, double y, double z, double w) {
        try {
            WriteVector4ToObjectNative.Invoke(writeVector4ToObjectPtr, nativeHandle, NativeHandleConverter.ToHandle(obj), x, y, z, w);
        }
        finally {
            CallScopeReleaser.Release(this);
            System.GC.KeepAlive(obj);
        }
    }

    /// <summary>
    /// This uses the same decoding path as ReadDoubleArrayFromObject but a different native entry.
    /// The name suggests four values, yet the length comes only from NativeDoubleArrayReader.Read
    /// and is not enforced here.
    /// </summary>
    public double[] ReadDoubleArray4FromObject(Alravex.eLiteMap.Engine.NativeObject obj) {
        try {
            return NativeDoubleArrayReader.Read(ReadDoubleArray4FromObjectNative.Invoke(readDoubleArray4FromObjectPtr, nativeHandle, NativeHandleConverter.ToHandle(obj)));
        }
        finally {
            CallScopeReleaser.Release(this);
            System.GC.KeepAlive(obj);
        }
    }

    /// <summary>
    /// This is the integer variant of WriteVector4ToObject. The four ints go through in x, y, z, w
    /// order, with no checks.
    /// </summary>
    public void WriteIntVector4ToObject(Alravex.eLiteMap.Engine.NativeObject obj, int x, int y, int z, int w) {
        try {
            WriteIntVector4ToObjectNative.Invoke(writeIntVector4ToObjectPtr, nativeHandle, NativeHandleConverter.ToHandle(obj), x, y, z, w);
        }
        finally {
            CallScopeReleaser.Release(this);
            System.GC.KeepAlive(obj);
        }
    }

    /// <summary>
    /// Slot293.Read converts the native result into an int[] inside the try, before Release runs.
    /// ReadIndicesFromObject uses the same conversion.
    /// </summary>
    public int[] ReadIntArrayFromObject(Alravex.eLiteMap.Engine.NativeObject obj) {
        try {
            return Slot293.Read(ReadIntArrayFromObjectNative.Invoke(readIntArrayFromObjectPtr, nativeHandle, NativeHandleConverter.ToHandle(obj)));
        }
        finally {
            CallScopeReleaser.Release(this);
            System.GC.KeepAlive(obj);
        }
    }

    /// <summary>
    /// This writes through writeScalarToObjectPtr. It is separate from WriteDoubleToObject even
    /// though both take one double.
    /// </summary>
    public void WriteScalarToObject(Alravex.eLiteMap.Engine.NativeObject obj, double value) {
        try {
            WriteScalarToObjectNative.Invoke(writeScalarToObjectPtr, nativeHandle, NativeHandleConverter.ToHandle(obj), value);
        }
        finally {
            CallScopeReleaser.Release(this);
            System.GC.KeepAlive(obj);
        }
    }

    /// <summary>
    /// This is the read side of WriteScalarToObject. It returns the native double unchanged.
    /// </summary>
    public double ReadScalarFromObject(Alravex.eLiteMap.Engine.NativeObject obj) {
        try {
            return ReadScalarFromObjectNative.Invoke(readScalarFromObjectPtr, nativeHandle, NativeHandleConverter.ToHandle(obj));
        }
        finally {
            CallScopeReleaser.Release(this);
            System.GC.KeepAlive(obj);
        }
    }

    /// <summary>
    /// This reads a bool through readFlagFromObjectPtr, which is a different native entry from
    /// ReadBoolFromObject and IsObjectFlagSet.
    /// </summary>
    public bool ReadFlagFromObject(Alravex.eLiteMap.Engine.NativeObject obj) {
        try {
            return ReadFlagFromObjectNative.Invoke(readFlagFromObjectPtr, nativeHandle, NativeHandleConverter.ToHandle(obj));
        }
        finally {
            CallScopeReleaser.Release(this);
            System.GC.KeepAlive(obj);
        }
    }

    /// <summary>
    /// This returns a native double from readMeasureFromObjectPtr. There is no matching write
    /// method in this class.
    /// </summary>
    public double ReadMeasureFromObject(Alravex.eLiteMap.Engine.NativeObject obj) {
        try {
            return ReadMeasureFromObjectNative.Invoke(readMeasureFromObjectPtr, nativeHandle, NativeHandleConverter.ToHandle(obj));
        }
        finally {
            CallScopeReleaser.Release(this);
            System.GC.KeepAlive(obj);
        }
    }

    /// <summary>
    /// This is paired with WriteLengthToObject. Each method uses its own pointer.
    /// </summary>
    public double ReadLengthFromObject(Alravex.eLiteMap.Engine.NativeObject obj) {
        try {
            return ReadLengthFromObjectNative.Invoke(readLengthFromObjectPtr, nativeHandle, NativeHandleConverter.ToHandle(obj));
        }
        finally {
            CallScopeReleaser.Release(this);
            System.GC.KeepAlive(obj);
        }
    }

    /// <summary>
    /// The length is passed through unchanged. Any constraint on its range is not enforced in this
    /// method.
    /// </summary>
    public void WriteLengthToObject(Alravex.eLiteMap.Engine.NativeObject obj, double length) {
        try {
            WriteLengthToObjectNative.Invoke(writeLengthToObjectPtr, nativeHandle, NativeHandleConverter.ToHandle(obj), length);
        }
        finally {
            CallScopeReleaser.Release(this);
            System.GC.KeepAlive(obj);
        }
    }

    /// <summary>
    /// This is the read side of the angle pair. The double comes straight from the native call,
    /// with no unit conversion here.
    /// </summary>
    public double ReadAngleFromObject(Alravex.eLiteMap.Engine.NativeObject obj) {
        try {
            return ReadAngleFromObjectNative.Invoke(readAngleFromObjectPtr, nativeHandle, NativeHandleConverter.ToHandle(obj));
        }
        finally {
            CallScopeReleaser.Release(this);
            System.GC.KeepAlive(obj);
        }
    }

    /// <summary>
    /// The angle is passed as given. No normalization or unit conversion happens before the native
    /// call.
    /// </summary>
    public void WriteAngleToObject(Alravex.eLiteMap.Engine.NativeObject obj, double angle) {
        try {
            WriteAngleToObjectNative.Invoke(writeAngleToObjectPtr, nativeHandle, NativeHandleConverter.ToHandle(obj), angle);
        }
        finally {
            CallScopeReleaser.Release(this);
            System.GC.KeepAlive(obj);
        }
    }

    /// <summary>
    /// This reads a double through readWeightFromObjectPtr and returns it unchanged.
    /// </summary>
    public double ReadWeightFromObject(Alravex.eLiteMap.Engine.NativeObject obj) {
        try {
            return ReadWeightFromObjectNative.Invoke(readWeightFromObjectPtr, nativeHandle, NativeHandleConverter.ToHandle(obj));
        }
        finally {
            CallScopeReleaser.Release(this);
            System.GC.KeepAlive(obj);
        }
    }

    /// <summary>
    /// The count goes through unchanged. A negative int is not rejected on the managed side.
    /// </summary>
    public void WriteCountToObject(Alravex.eLiteMap.Engine.NativeObject obj, int count) {
        try {
            WriteCountToObjectNative.Invoke(writeCountToObjectPtr, nativeHandle, NativeHandleConverter.ToHandle(obj), count);
        }
        finally {
            CallScopeReleaser.Release(this);
            System.GC.KeepAlive(obj);
        }
    }

    /// <summary>
    /// This is the read side of WriteCountToObject, with the int returned as is.
    /// </summary>
    public int ReadCountFromObject(Alravex.eLiteMap.Engine.NativeObject obj) {
        try {
            return ReadCountFromObjectNative.Invoke(readCountFromObjectPtr, nativeHandle, NativeHandleConverter.ToHandle(obj));
        }
        finally {
            CallScopeReleaser.Release(this);
            System.GC.KeepAlive(obj);
        }
    }

    /// <summary>
    /// Like ReadHandleFromObject, this returns a raw nint that the method does not wrap or own.
    /// </summary>
    public nint ReadPointerFromObject(Alravex.eLiteMap.Engine.NativeObject obj) {
        try {
            return ReadPointerFromObjectNative.Invoke(readPointerFromObjectPtr, nativeHandle, NativeHandleConverter.ToHandle(obj));
        }
        finally {
            CallScopeReleaser.Release(this);
            System.GC.KeepAlive(obj);
        }
    }

    /// <summary>
    /// The arguments are evaluated left to right: first obj becomes a handle, then
    /// DoubleArrayEncoder.Encode converts values. The native result is then decoded by
    /// NativeDoubleArrayReader.Read inside the try. Only obj is passed to KeepAlive; the values
    /// array is not.
    /// </summary>
    public double[] TransformArrayOnObject(Alravex.eLiteMap.Engine.NativeObject obj, double[] values) {
        try {
            return NativeDoubleArrayReader.Read(TransformArrayOnObjectNative.Invoke(transformArrayOnObjectPtr, nativeHandle, NativeHandleConverter.ToHandle(obj), DoubleArrayEncoder.Encode(values)));
        }
        finally {
            CallScopeReleaser.Release(this);
            System.GC.KeepAlive(obj);
        }
    }

    /// <summary>
    /// This has the same encode, invoke and decode path as TransformArrayOnObject, through
    /// applyMatrixToObjectPtr. The matrix length and layout are not checked here.
    /// </summary>
    public double[] ApplyMatrixToObject(Alravex.eLiteMap.Engine.NativeObject obj, double[] matrix) {
        try {
            return NativeDoubleArrayReader.Read(ApplyMatrixToObjectNative.Invoke(applyMatrixToObjectPtr, nativeHandle, NativeHandleConverter.ToHandle(obj), DoubleArrayEncoder.Encode(matrix)));
        }
        finally {
            CallScopeReleaser.Release(this);
            System.GC.KeepAlive(obj);
        }
    }

    /// <summary>
    /// The four coordinates are passed in x1, y1, x2, y2 order. Nothing here requires x1 ≤ x2 or y1
    /// ≤ y2. The native double result is decoded by NativeDoubleArrayReader.Read.
    /// </summary>
    public double[] ReadRectFromObject(Alravex.eLiteMap.Engine.NativeObject obj, double x1, double y1, double x2, double y2) {
        try {
            return NativeDoubleArrayReader.Read(ReadRectFromObjectNative.Invoke(readRectFromObjectPtr, nativeHandle, NativeHandleConverter.ToHandle(obj), x1, y1, x2, y2));
        }
        finally {
            CallScopeReleaser.Release(this);
            System.GC.KeepAlive(obj);
        }
    }

    /// <summary>
    /// The argument shape is the same as ReadRectFromObject, but the call goes through
    /// readBoundsFromObjectPtr and yields a separately decoded double[].
    /// </summary>
    public double[] ReadBoundsFromObject(Alravex.eLiteMap.Engine.NativeObject obj, double x1, double y1, double x2, double y2) {
        try {
            return NativeDoubleArrayReader.Read(ReadBoundsFromObjectNative.Invoke(readBoundsFromObjectPtr, nativeHandle, NativeHandleConverter.ToHandle(obj), x1, y1, x2, y2));
        }
        finally {
            CallScopeReleaser.Release(this);
            System.GC.KeepAlive(obj);
        }
    }

    /// <summary>
    /// Besides the object handle, this passes one double input. The native double result is
    /// returned as is.
    /// </summary>
    public double ReadRatioFromObject(Alravex.eLiteMap.Engine.NativeObject obj, double value) {
        try {
            return ReadRatioFromObjectNative.Invoke(readRatioFromObjectPtr, nativeHandle, NativeHandleConverter.ToHandle(obj), value);
        }
        finally {
            CallScopeReleaser.Release(this);
            System.GC.KeepAlive(obj);
        }
    }

    /// <summary>
    /// This is the offset counterpart of ReadRatioFromObject: one double in, one double out,
    /// through its own pointer.
    /// </summary>
    public double ReadOffsetFromObject(Alravex.eLiteMap.Engine.NativeObject obj, double value) {
        try {
            return ReadOffsetFromObjectNative.Invoke(readOffsetFromObjectPtr, nativeHandle, NativeHandleConverter.ToHandle(obj), value);
        }
        finally {
            CallScopeReleaser.Release(this);
            System.GC.KeepAlive(obj);
        }
    }

    /// <summary>
    /// The key is a raw nint passed straight through. It is not converted or kept alive, because it
    /// is not a managed object.
    /// </summary>
    public nint ReadHandleWithKey(Alravex.eLiteMap.Engine.NativeObject obj, nint key) {
        try {
            return ReadHandleWithKeyNative.Invoke(readHandleWithKeyPtr, nativeHandle, NativeHandleConverter.ToHandle(obj), key);
        }
        finally {
            CallScopeReleaser.Release(this);
            System.GC.KeepAlive(obj);
        }
    }

    /// <summary>
    /// Both arguments are raw handles and there is no NativeObject, so the finally block only calls
    /// Release.
    /// </summary>
    public void SetPairOfHandles(nint first, nint second) {
        try {
            SetPairOfHandlesNative.Invoke(setPairOfHandlesPtr, nativeHandle, first, second);
        }
        finally {
            CallScopeReleaser.Release(this);
        }
    }

    /// <summary>
    /// This returns a native double through readSizeFromObjectPtr, unchanged.
    /// </summary>
    public double ReadSizeFromObject(Alravex.eLiteMap.Engine.NativeObject obj) {
        try {
            return ReadSizeFromObjectNative.Invoke(readSizeFromObjectPtr, nativeHandle, NativeHandleConverter.ToHandle(obj));
        }
        finally {
            CallScopeReleaser.Release(this);
            System.GC.KeepAlive(obj);
        }
    }

    /// <summary>
    /// This reads an enabled state through its own pointer. It is independent of ReadBoolFromObject
    /// and IsObjectActive2 even though all three return bool.
    /// </summary>
    public bool ReadEnabledFromObject(Alravex.eLiteMap.Engine.NativeObject obj) {
        try {
            return ReadEnabledFromObjectNative.Invoke(readEnabledFromObjectPtr, nativeHandle, NativeHandleConverter.ToHandle(obj));
        }
        finally {
            CallScopeReleaser.Release(this);
            System.GC.KeepAlive(obj);
        }
    }

    /// <summary>
    /// This is the write side of ReadEnabledFromObject.
    /// </summary>
    public void WriteEnabledToObject(Alravex.eLiteMap.Engine.NativeObject obj, bool enabled) {
        try {
            WriteEnabledToObjectNative.Invoke(writeEnabledToObjectPtr, nativeHandle, NativeHandleConverter.ToHandle(obj), enabled);
        }
        finally {
            CallScopeReleaser.Release(this);
            System.GC.KeepAlive(obj);
        }
    }

    /// <summary>
    /// There is no try/finally, so no Release follows this call. The three ints go through in
    /// first, second, third order.
    /// </summary>
    public nint CreateHandleFromInts(int first, int second, int third) {
        return CreateHandleFromIntsNative.Invoke(createHandleFromIntsPtr, nativeHandle, first, second, third);
    }

    /// <summary>
    /// The handle comes first, then the three ints. As in CreateHandleFromInts, there is no finally
    /// block and no Release call.
    /// </summary>
    public nint CreateHandleFromIntsAndHandle(nint handle, int first, int second, int third) {
        return CreateHandleFromIntsAndHandleNative.Invoke(createHandleFromIntsAndHandlePtr, nativeHandle, handle, first, second, third);
    }

    /// <summary>
    /// This returns an int from readCodeFromObjectPtr without interpreting it.
    /// </summary>
    public int ReadCodeFromObject(Alravex.eLiteMap.Engine.NativeObject obj) {
        try {
            return ReadCodeFromObjectNative.Invoke(readCodeFromObjectPtr, nativeHandle, NativeHandleConverter.ToHandle(obj));
        }
        finally {
            CallScopeReleaser.Release(this);
            System.GC.KeepAlive(obj);
        }
    }

    /// <summary>
    /// This returns the native int unchanged. Its meaning is not decoded or checked in this method.
    /// </summary>
    public int ReadStateFromObject(Alravex.eLiteMap.Engine.NativeObject obj) {
        try {
            return ReadStateFromObjectNative.Invoke(readStateFromObjectPtr, nativeHandle, NativeHandleConverter.ToHandle(obj));
        }
        finally {
            CallScopeReleaser.Release(this);
            System.GC.KeepAlive(obj);
        }
    }

    /// <summary>
    /// This reads an int through readModeFromObjectPtr. Like ReadStateFromObject, the value is
    /// passed back raw.
    /// </summary>
    public int ReadModeFromObject(Alravex.eLiteMap.Engine.NativeObject obj) {
        try {
            return ReadModeFromObjectNative.Invoke(readModeFromObjectPtr, nativeHandle, NativeHandleConverter.ToHandle(obj));
        }
        finally {
            CallScopeReleaser.Release(this);
            System.GC.KeepAlive(obj);
        }
    }

    /// <summary>
    /// This returns a raw nint from readSlotFromObjectPtr. The method does not wrap or own it.
    /// </summary>
    public nint ReadSlotFromObject(Alravex.eLiteMap.Engine.NativeObject obj) {
        try {
            return ReadSlotFromObjectNative.Invoke(readSlotFromObjectPtr, nativeHandle, NativeHandleConverter.ToHandle(obj));
        }
        finally {
            CallScopeReleaser.Release(this);
            System.GC.KeepAlive(obj);
        }
    }

    /// <summary>
    /// The index form of ReadSlotFromObject uses a separate native entry. The index is not
    /// range-checked on the managed side.
    /// </summary>
    public nint ReadSlotAtIndex(Alravex.eLiteMap.Engine.NativeObject obj, int index) {
        try {
            return ReadSlotAtIndexNative.Invoke(readSlotAtIndexPtr, nativeHandle, NativeHandleConverter.ToHandle(obj), index);
        }
        finally {
            CallScopeReleaser.Release(this);
            System.GC.KeepAlive(obj);
        }
    }

    /// <summary>
    /// This calls resetObject4Ptr with only the object handle, so no extra arguments shape the
    /// reset.
    /// </summary>
    public void ResetObject4(Alravex.eLiteMap.Engine.NativeObject obj) {
        try {
            ResetObject4Native.Invoke(resetObject4Ptr, nativeHandle, NativeHandleConverter.ToHandle(obj));
        }
        finally {
            CallScopeReleaser.Release(this);
            System.GC.KeepAlive(obj);
        }
    }

    /// <summary>
    /// Offset, buffer and length go through unchanged. The buffer is a raw address, and nothing
    /// here pins it, checks it, or compares length with the buffer's real size, so the caller must
    /// keep that memory valid for the duration of the call.
    /// </summary>
    public void WriteBufferToObject(Alravex.eLiteMap.Engine.NativeObject obj, int offset, nint buffer, int length) {
        try {
            WriteBufferToObjectNative.Invoke(writeBufferToObjectPtr, nativeHandle, NativeHandleConverter.ToHandle(obj), offset, buffer, length);
        }
        finally {
            CallScopeReleaser.Release(this);
            System.GC.KeepAlive(obj);
        }
    }

    /// <summary>
    /// The argument list is the same as WriteBufferToObject, but the call goes through
    /// writeBufferAtObjectPtr. The same rule about keeping the raw buffer valid applies.
    /// </summary>
    public void WriteBufferAtObject(Alravex.eLiteMap.Engine.NativeObject obj, int offset, nint buffer, int length) {
        try {
            WriteBufferAtObjectNative.Invoke(writeBufferAtObjectPtr, nativeHandle, NativeHandleConverter.ToHandle(obj), offset, buffer, length);
        }
        finally {
            CallScopeReleaser.Release(this);
            System.GC.KeepAlive(obj);
        }
    }

    /// <summary>
    /// Marker035.Encode converts name before the call, after the object handle and index have been
    /// evaluated. The native argument order is then handle, index, encoded name, value.
    /// </summary>
    public void WriteNamedValueToObject(Alravex.eLiteMap.Engine.NativeObject obj, int index, string name, int value) {
        try {
            WriteNamedValueToObjectNative.Invoke(writeNamedValueToObjectPtr, nativeHandle, NativeHandleConverter.ToHandle(obj), index, Marker035.Encode(name), value);
        }
        finally {
            CallScopeReleaser.Release(this);
            System.GC.KeepAlive(obj);
        }
    }

    /// <summary>
    /// ByteArrayDecoder.Decode converts the native result into a managed byte[] inside the try.
    /// Offset and length are passed as given, without bounds checks.
    /// </summary>
    public byte[] ReadBytesFromObject(Alravex.eLiteMap.Engine.NativeObject obj, int offset, int length) {
        try {
            return ByteArrayDecoder.Decode(ReadBytesFromObjectNative.Invoke(readBytesFromObjectPtr, nativeHandle, NativeHandleConverter.ToHandle(obj), offset, length));
        }
        finally {
            CallScopeReleaser.Release(this);
            System.GC.KeepAlive(obj);
        }
    }

    /// <summary>
    /// ByteArrayEncoder.Encode converts data before the invoke. The finally block keeps the data
    /// array itself reachable until after Release, because there is no NativeObject here.
    /// </summary>
    public nint CreateHandleFromBytes(byte[] data) {
        try {
            return CreateHandleFromBytesNative.Invoke(createHandleFromBytesPtr, nativeHandle, ByteArrayEncoder.Encode(data));
        }
        finally {
            CallScopeReleaser.Release(this);
            System.GC.KeepAlive(data);
        }
    }

    /// <summary>
    /// HandleArrayReader.Read turns the native result into nint[]. The count is passed through
    /// without validation, and the resulting handles are not wrapped.
    /// </summary>
    public nint[] ReadHandlesFromObject(Alravex.eLiteMap.Engine.NativeObject obj, int offset, int count) {
        try {
            return HandleArrayReader.Read(ReadHandlesFromObjectNative.Invoke(readHandlesFromObjectPtr, nativeHandle, NativeHandleConverter.ToHandle(obj), offset, count));
        }
        finally {
            CallScopeReleaser.Release(this);
            System.GC.KeepAlive(obj);
        }
    }

    /// <summary>
    /// This passes the object handle followed by three doubles in x, y, z order, and returns the
    /// raw native handle.
    /// </summary>
    public nint CreateHandleFromRect(Alravex.eLiteMap.Engine.NativeObject obj, double x, double y, double z) {
        try {
            return CreateHandleFromRectNative.Invoke(createHandleFromRectPtr, nativeHandle, NativeHandleConverter.ToHandle(obj), x, y, z);
        }
        finally {
            CallScopeReleaser.Release(this);
            System.GC.KeepAlive(obj);
        }
    }

    /// <summary>
    /// This returns a bool from isObjectActive2Ptr. It is paired with SetObjectActive2.
    /// </summary>
    public bool IsObjectActive2(Alravex.eLiteMap.Engine.NativeObject obj) {
        try {
            return IsObjectActive2Native.Invoke(isObjectActive2Ptr, nativeHandle, NativeHandleConverter.ToHandle(obj));
        }
        finally {
            CallScopeReleaser.Release(this);
            System.GC.KeepAlive(obj);
        }
    }

    /// <summary>
    /// This writes the active state through setObjectActive2Ptr, with the bool marshalled by the
    /// delegate's signature.
    /// </summary>
    public void SetObjectActive2(Alravex.eLiteMap.Engine.NativeObject obj, bool active) {
        try {
            SetObjectActive2Native.Invoke(setObjectActive2Ptr, nativeHandle, NativeHandleConverter.ToHandle(obj), active);
        }
        finally {
            CallScopeReleaser.Release(this);
            System.GC.KeepAlive(obj);
        }
    }

    /// <summary>
    /// This returns the raw nint found at the given index. The index is not checked before the
    /// call.
    /// </summary>
    public nint ReadEntryFromObject(Alravex.eLiteMap.Engine.NativeObject obj, int index) {
        try {
            return ReadEntryFromObjectNative.Invoke(readEntryFromObjectPtr, nativeHandle, NativeHandleConverter.ToHandle(obj), index);
        }
        finally {
            CallScopeReleaser.Release(this);
            System.GC.KeepAlive(obj);
        }
    }

    /// <summary>
    /// Only the object handle and an int index are sent. No entry value is passed from the managed
    /// side.
    /// </summary>
    public void WriteEntryToObject(Alravex.eLiteMap.Engine.NativeObject obj, int index) {
        try {
            WriteEntryToObjectNative.Invoke(writeEntryToObjectPtr, nativeHandle, NativeHandleConverter.ToHandle(obj), index);
        }
        finally {
            CallScopeReleaser.Release(this);
            System.GC.KeepAlive(obj);
        }
    }

    /// <summary>
    /// This passes four doubles after the object handle, in x1, y1, x2, y2 order, with no ordering
    /// check. The native handle is returned raw.
    /// </summary>
    public nint CreateHandleFromBox(Alravex.eLiteMap.Engine.NativeObject obj, double x1, double y1, double x2, double y2) {
        try {
            return CreateHandleFromBoxNative.Invoke(createHandleFromBoxPtr, nativeHandle, NativeHandleConverter.ToHandle(obj), x1, y1, x2, y2);
        }
        finally {
            CallScopeReleaser.Release(this);
            System.GC.KeepAlive(obj);
        }
    }

    /// <summary>
    /// The only native argument is nativeHandle. Since there is no object, the finally block only
    /// runs Release.
    /// </summary>
    public nint CreateDefaultHandle() {
        try {
            return CreateDefaultHandleNative.Invoke(createDefaultHandlePtr, nativeHandle);
        }
        finally {
            CallScopeReleaser.Release(this);
        }
    }

    /// <summary>
    /// The name is encoded with Marker035.Encode after the object handle is taken. The returned
    /// nint is not wrapped.
    /// </summary>
    public nint CreateHandleFromName(Alravex.eLiteMap.Engine.NativeObject obj, string name) {
        try {
            return CreateHandleFromNameNative.Invoke(createHandleFromNamePtr, nativeHandle, NativeHandleConverter.ToHandle(obj), Marker035.Encode(name));
        }
        finally {
            CallScopeReleaser.Release(this);
            System.GC.KeepAlive(obj);
        }
    }

    /// <summary>
    /// This writes an encoded name to the object. It pairs with ReadNameFromObject, which decodes
    /// through NativeStringReader.
    /// </summary>
    public void WriteNameToObject(Alravex.eLiteMap.Engine.NativeObject obj, string name) {
        try {
            WriteNameToObjectNative.Invoke(writeNameToObjectPtr, nativeHandle, NativeHandleConverter.ToHandle(obj), Marker035.Encode(name));
        }
        finally {
            CallScopeReleaser.Release(this);
            System.GC.KeepAlive(obj);
        }
    }

    /// <summary>
    /// NativeStringReader.Read converts the native result into a string inside the try, so decoding
    /// happens before Release runs.
    /// </summary>
    public string ReadNameFromObject(Alravex.eLiteMap.Engine.NativeObject obj) {
        try {
            return NativeStringReader.Read(ReadNameFromObjectNative.Invoke(readNameFromObjectPtr, nativeHandle, NativeHandleConverter.ToHandle(obj)));
        }
        finally {
            CallScopeReleaser.Release(this);
            System.GC.KeepAlive(obj);
        }
    }

    /// <summary>
    /// This reads a double[] through NativeDoubleArrayReader.Read. It uses the same decode path as
    /// ReadDoubleArrayFromObject but a different native entry.
    /// </summary>
    public double[] ReadCoordinatesFromObject(Alravex.eLiteMap.Engine.NativeObject obj) {
        try {
            return NativeDoubleArrayReader.Read(ReadCoordinatesFromObjectNative.Invoke(readCoordinatesFromObjectPtr, nativeHandle, NativeHandleConverter.ToHandle(obj)));
        }
        finally {
            CallScopeReleaser.Release(this);
            System.GC.KeepAlive(obj);
        }
    }

    /// <summary>
    /// The two ints go in row, then column order. Neither is bounds-checked here.
    /// </summary>
    public nint ReadHandleFromIndex(Alravex.eLiteMap.Engine.NativeObject obj, int row, int column) {
        try {
            return ReadHandleFromIndexNative.Invoke(readHandleFromIndexPtr, nativeHandle, NativeHandleConverter.ToHandle(obj), row, column);
        }
        finally {
            CallScopeReleaser.Release(this);
            System.GC.KeepAlive(obj);
        }
    }

    /// <summary>
    /// The arguments are the object handle, four ints in order, then the factor double. Reordering
    /// the ints at a call site would silently change their meaning.
    /// </summary>
    public nint CreateHandleFromParams(Alravex.eLiteMap.Engine.NativeObject obj, int first, int second, int third, int fourth, double factor) {
        try {
            return CreateHandleFromParamsNative.Invoke(createHandleFromParamsPtr, nativeHandle, NativeHandleConverter.ToHandle(obj), first, second, third, fourth, factor);
        }
        finally {
            CallScopeReleaser.Release(this);
            System.GC.KeepAlive(obj);
        }
    }

    /// <summary>
    /// This sends one double and gets back an int straight from the native call, with no rounding
    /// or conversion in managed code.
    /// </summary>
    public int ReadIntFromScalar(Alravex.eLiteMap.Engine.NativeObject obj, double value) {
        try {
            return ReadIntFromScalarNative.Invoke(readIntFromScalarPtr, nativeHandle, NativeHandleConverter.ToHandle(obj), value);
        }
        finally {
            CallScopeReleaser.Release(this);
            System.GC.KeepAlive(obj);
        }
    }

    /// <summary>
    /// Like CreateDefaultHandle, this passes only nativeHandle, but it goes through
    /// createEmptyHandlePtr.
    /// </summary>
    public nint CreateEmptyHandle() {
        try {
            return CreateEmptyHandleNative.Invoke(createEmptyHandlePtr, nativeHandle);
        }
        finally {
            CallScopeReleaser.Release(this);
        }
    }

    /// <summary>
    /// This uses the same Slot293.Read conversion as ReadIntArrayFromObject, through
    /// readIndicesFromObjectPtr.
    /// </summary>
    public int[] ReadIndicesFromObject(Alravex.eLiteMap.Engine.NativeObject obj) {
        try {
            return Slot293.Read(ReadIndicesFromObjectNative.Invoke(readIndicesFromObjectPtr, nativeHandle, NativeHandleConverter.ToHandle(obj)));
        }
        finally {
            CallScopeReleaser.Release(this);
            System.GC.KeepAlive(obj);
        }
    }

    /// <summary>
    /// Slot294.Encode converts the int[] before the call. Only obj is kept alive, so the values
    /// array is not passed to KeepAlive.
    /// </summary>
    public void WriteIntArrayToObject(Alravex.eLiteMap.Engine.NativeObject obj, int[] values) {
        try {
            WriteIntArrayToObjectNative.Invoke(writeIntArrayToObjectPtr, nativeHandle, NativeHandleConverter.ToHandle(obj), Slot294.Encode(values));
        }
        finally {
            CallScopeReleaser.Release(this);
            System.GC.KeepAlive(obj);
        }
    }

    /// <summary>
    /// This reads a bool through isObjectFlagSetPtr and is paired with SetObjectFlag.
    /// </summary>
    public bool IsObjectFlagSet(Alravex.eLiteMap.Engine.NativeObject obj) {
        try {
            return IsObjectFlagSetNative.Invoke(isObjectFlagSetPtr, nativeHandle, NativeHandleConverter.ToHandle(obj));
        }
        finally {
            CallScopeReleaser.Release(this);
            System.GC.KeepAlive(obj);
        }
    }

    /// <summary>
    /// This writes the flag through its own pointer. It is separate from WriteBoolToObject.
    /// </summary>
    public void SetObjectFlag(Alravex.eLiteMap.Engine.NativeObject obj, bool flag) {
        try {
            SetObjectFlagNative.Invoke(setObjectFlagPtr, nativeHandle, NativeHandleConverter.ToHandle(obj), flag);
        }
        finally {
            CallScopeReleaser.Release(this);
            System.GC.KeepAlive(obj);
        }
    }

    /// <summary>
    /// The name is encoded with Marker035.Encode and sent with only nativeHandle. Nothing is
    /// returned, so this method reports no success or failure.
    /// </summary>
    public void LoadByName(string name) {
        try {
            LoadByNameNative.Invoke(loadByNamePtr, nativeHandle, Marker035.Encode(name));
        }
        finally {
            CallScopeReleaser.Release(this);
        }
    }

    /// <summary>
    /// This decodes the native result with NativeDoubleArrayReader.Read inside the try.
    /// </summary>
    public double[] ReadSamplesFromObject(Alravex.eLiteMap.Engine.NativeObject obj) {
        try {
            return NativeDoubleArrayReader.Read(ReadSamplesFromObjectNative.Invoke(readSamplesFromObjectPtr, nativeHandle, NativeHandleConverter.ToHandle(obj)));
        }
        finally {
            CallScopeReleaser.Release(this);
            System.GC.KeepAlive(obj);
        }
    }

    /// <summary>
    /// This has the same decode path as ReadSamplesFromObject, through readValuesFromObjectPtr.
    /// </summary>
    public double[] ReadValuesFromObject(Alravex.eLiteMap.Engine.NativeObject obj) {
        try {
            return NativeDoubleArrayReader.Read(ReadValuesFromObjectNative.Invoke(readValuesFromObjectPtr, nativeHandle, NativeHandleConverter.ToHandle(obj)));
        }
        finally {
            CallScopeReleaser.Release(this);
            System.GC.KeepAlive(obj);
        }
    }

    /// <summary>
    /// This returns a raw nint that is not wrapped or owned here.
    /// </summary>
    public nint ReadReferenceFromObject(Alravex.eLiteMap.Engine.NativeObject obj) {
        try {
            return ReadReferenceFromObjectNative.Invoke(readReferenceFromObjectPtr, nativeHandle, NativeHandleConverter.ToHandle(obj));
        }
        finally {
            CallScopeReleaser.Release(this);
            System.GC.KeepAlive(obj);
        }
    }

    /// <summary>
    /// This returns the int from readVersionFromObjectPtr with no interpretation.
    /// </summary>
    public int ReadVersionFromObject(Alravex.eLiteMap.Engine.NativeObject obj) {
        try {
            return ReadVersionFromObjectNative.Invoke(readVersionFromObjectPtr, nativeHandle, NativeHandleConverter.ToHandle(obj));
        }
        finally {
            CallScopeReleaser.Release(this);
            System.GC.KeepAlive(obj);
        }
    }

    /// <summary>
    /// The string is decoded by NativeStringReader.Read, the same way as ReadNameFromObject and
    /// ReadTextFromObject.
    /// </summary>
    public string ReadLabelFromObject(Alravex.eLiteMap.Engine.NativeObject obj) {
        try {
            return NativeStringReader.Read(ReadLabelFromObjectNative.Invoke(readLabelFromObjectPtr, nativeHandle, NativeHandleConverter.ToHandle(obj)));
        }
        finally {
            CallScopeReleaser.Release(this);
            System.GC.KeepAlive(obj);
        }
    }

    /// <summary>
    /// This returns a raw nint from readTargetFromObjectPtr.
    /// </summary>
    public nint ReadTargetFromObject(Alravex.eLiteMap.Engine.NativeObject obj) {
        try {
            return ReadTargetFromObjectNative.Invoke(readTargetFromObjectPtr, nativeHandle, NativeHandleConverter.ToHandle(obj));
        }
        finally {
            CallScopeReleaser.Release(this);
            System.GC.KeepAlive(obj);
        }
    }

    /// <summary>
    /// This is the indexed handle read, through readHandleAtIndexPtr. It is separate from
    /// ReadSlotAtIndex and ReadEntryFromObject, even though all three take an index and return
    /// nint.
    /// </summary>
    public nint ReadHandleAtIndex(Alravex.eLiteMap.Engine.NativeObject obj, int index) {
        try {
            return ReadHandleAtIndexNative.Invoke(readHandleAtIndexPtr, nativeHandle, NativeHandleConverter.ToHandle(obj), index);
        }
        finally {
            CallScopeReleaser.Release(this);
            System.GC.KeepAlive(obj);
        }
    }

    /// <summary>
    /// This is a third string read through NativeStringReader.Read, with its own native pointer.
    /// </summary>
    public string ReadTextFromObject(Alravex.eLiteMap.Engine.NativeObject obj) {
        try {
            return NativeStringReader.Read(ReadTextFromObjectNative.Invoke(readTextFromObjectPtr, nativeHandle, NativeHandleConverter.ToHandle(obj)));
        }
        finally {
            CallScopeReleaser.Release(this);
            System.GC.KeepAlive(obj);
        }
    }

    /// <summary>
    /// This returns a bool from isObjectVisible2Ptr. There is no matching setter in this class.
    /// </summary>
    public bool IsObjectVisible2(Alravex.eLiteMap.Engine.NativeObject obj) {
        try {
            return IsObjectVisible2Native.Invoke(isObjectVisible2Ptr, nativeHandle, NativeHandleConverter.ToHandle(obj));
        }
        finally {
            CallScopeReleaser.Release(this);
            System.GC.KeepAlive(obj);
        }
    }

    /// <summary>
    /// The double[] is decoded by NativeDoubleArrayReader.Read. Its length is not checked here.
    /// </summary>
    public double[] ReadExtentsFromObject(Alravex.eLiteMap.Engine.NativeObject obj) {
        try {
            return NativeDoubleArrayReader.Read(ReadExtentsFromObjectNative.Invoke(readExtentsFromObjectPtr, nativeHandle, NativeHandleConverter.ToHandle(obj)));
        }
        finally {
            CallScopeReleaser.Release(this);
            System.GC.KeepAlive(obj);
        }
    }

    /// <summary>
    /// This returns the int from readKindFromObjectPtr, unchanged.
    /// </summary>
    public int ReadKindFromObject(Alravex.eLiteMap.Engine.NativeObject obj) {
        try {
            return ReadKindFromObjectNative.Invoke(readKindFromObjectPtr, nativeHandle, NativeHandleConverter.ToHandle(obj));
        }
        finally {
            CallScopeReleaser.Release(this);
            System.GC.KeepAlive(obj);
        }
    }

    /// <summary>
    /// This returns the native int through readPriorityFromObjectPtr with no managed checks.
    /// </summary>
    public int ReadPriorityFromObject(Alravex.eLiteMap.Engine.NativeObject obj) {
        try {
            return ReadPriorityFromObjectNative.Invoke(readPriorityFromObjectPtr, nativeHandle, NativeHandleConverter.ToHandle(obj));
        }
        finally {
            CallScopeReleaser.Release(this);
            System.GC.KeepAlive(obj);
        }
    }

    /// <summary>
    /// This is the object-wide level read. ReadLevelAtIndex is the indexed form.
    /// </summary>
    public int ReadLevelFromObject(Alravex.eLiteMap.Engine.NativeObject obj) {
        try {
            return ReadLevelFromObjectNative.Invoke(readLevelFromObjectPtr, nativeHandle, NativeHandleConverter.ToHandle(obj));
        }
        finally {
            CallScopeReleaser.Release(this);
            System.GC.KeepAlive(obj);
        }
    }

    /// <summary>
    /// The index goes through unchecked, and the int result comes back raw.
    /// </summary>
    public int ReadLevelAtIndex(Alravex.eLiteMap.Engine.NativeObject obj, int index) {
        try {
            return ReadLevelAtIndexNative.Invoke(readLevelAtIndexPtr, nativeHandle, NativeHandleConverter.ToHandle(obj), index);
        }
        finally {
            CallScopeReleaser.Release(this);
            System.GC.KeepAlive(obj);
        }
    }

    /// <summary>
    /// This returns a double for the given index. No bounds check happens before the native call.
    /// </summary>
    public double ReadScaleAtIndex(Alravex.eLiteMap.Engine.NativeObject obj, int index) {
        try {
            return ReadScaleAtIndexNative.Invoke(readScaleAtIndexPtr, nativeHandle, NativeHandleConverter.ToHandle(obj), index);
        }
        finally {
            CallScopeReleaser.Release(this);
            System.GC.KeepAlive(obj);
        }
    }

    /// <summary>
    /// The indexed form differs from ReadOffsetFromObject: it sends an int index instead of a
    /// double.
    /// </summary>
    public double ReadOffsetAtIndex(Alravex.eLiteMap.Engine.NativeObject obj, int index) {
        try {
            return ReadOffsetAtIndexNative.Invoke(readOffsetAtIndexPtr, nativeHandle, NativeHandleConverter.ToHandle(obj), index);
        }
        finally {
            CallScopeReleaser.Release(this);
            System.GC.KeepAlive(obj);
        }
    }

    /// <summary>
    /// This returns an int from readTotalFromObjectPtr, unchanged.
    /// </summary>
    public int ReadTotalFromObject(Alravex.eLiteMap.Engine.NativeObject obj) {
        try {
            return ReadTotalFromObjectNative.Invoke(readTotalFromObjectPtr, nativeHandle, NativeHandleConverter.ToHandle(obj));
        }
        finally {
            CallScopeReleaser.Release(this);
            System.GC.KeepAlive(obj);
        }
    }

    /// <summary>
    /// The arguments are the object handle, then the int, then the bool. The raw nint result is
    /// returned.
    /// </summary>
    public nint CreateHandleFromObjectFlag(Alravex.eLiteMap.Engine.NativeObject obj, int value, bool flag) {
        try {
            return CreateHandleFromObjectFlagNative.Invoke(createHandleFromObjectFlagPtr, nativeHandle, NativeHandleConverter.ToHandle(obj), value, flag);
        }
        finally {
            CallScopeReleaser.Release(this);
            System.GC.KeepAlive(obj);
        }
    }

    /// <summary>
    /// This sends one double after the object handle and returns the native nint unchanged.
    /// </summary>
    public nint CreateHandleFromObjectScalar(Alravex.eLiteMap.Engine.NativeObject obj, double value) {
        try {
            return CreateHandleFromObjectScalarNative.Invoke(createHandleFromObjectScalarPtr, nativeHandle, NativeHandleConverter.ToHandle(obj), value);
        }
        finally {
            CallScopeReleaser.Release(this);
            System.GC.KeepAlive(obj);
        }
    }

    /// <summary>
    /// This returns a bool from isObjectReadyPtr. It is not a precondition enforced by the other
    /// methods in this class.
    /// </summary>
    public bool IsObjectReady(Alravex.eLiteMap.Engine.NativeObject obj) {
        try {
            return IsObjectReadyNative.Invoke(isObjectReadyPtr, nativeHandle, NativeHandleConverter.ToHandle(obj));
        }
        finally {
            CallScopeReleaser.Release(this);
            System.GC.KeepAlive(obj);
        }
    }

    /// <summary>
    /// The three doubles go in x, y, z order. NativeObjectArrayReader.Read then converts the native
    /// result into object[] inside the try, so the element types depend on that reader, not on this
    /// method.
    /// </summary>
    public object[] ReadMixedValuesFromObject(Alravex.eLiteMap.Engine.NativeObject obj, double x, double y, double z) {
        try {
            return NativeObjectArrayReader.Read(ReadMixedValuesFromObjectNative.Invoke(readMixedValuesFromObjectPtr, nativeHandle, NativeHandleConverter.ToHandle(obj), x, y, z));
        }
        finally {
            CallScopeReleaser.Release(this);
            System.GC.KeepAlive(obj);
        }
    }

    /// <summary>
    /// The byte array and the name are both encoded before the invoke, data first. There is no
    /// NativeObject argument, so the finally block runs only Release.
    /// </summary>
    public nint CreateHandleFromBytesAndName(byte[] data, string name) {
        try {
            return CreateHandleFromBytesAndNameNative.Invoke(createHandleFromBytesAndNamePtr, nativeHandle, ByteArrayEncoder.Encode(data), Marker035.Encode(name));
        }
        finally {
            CallScopeReleaser.Release(this);
        }
    }

    /// <summary>
    /// The argument shape is the same as ReadHandleWithKey, but the call goes through
    /// readHandleFromObjectKeyPtr. The key is a raw nint passed through unchanged.
    /// </summary>
    public nint ReadHandleFromObjectKey(Alravex.eLiteMap.Engine.NativeObject obj, nint key) {
        try {
            return ReadHandleFromObjectKeyNative.Invoke(readHandleFromObjectKeyPtr, nativeHandle, NativeHandleConverter.ToHandle(obj), key);
        }
        finally {
            CallScopeReleaser.Release(this);
            System.GC.KeepAlive(obj);
        }
    }

    /// <summary>
    /// Source comes first, then target, both as raw handles. Neither is wrapped or checked.
    /// </summary>
    public void LinkHandles(nint source, nint target) {
        try {
            LinkHandlesNative.Invoke(linkHandlesPtr, nativeHandle, source, target);
        }
        finally {
            CallScopeReleaser.Release(this);
            System.GC.KeepAlive(source);
        }
    }

    /// <summary>
    /// DoubleArrayEncoder.Encode converts values after the object handle and the two ints have been
    /// evaluated. The bool goes last.
    /// </summary>
    public nint CreateHandleFromDetails(Alravex.eLiteMap.Engine.NativeObject obj, int first, int second, double[] values, bool flag) {
        try {
            return CreateHandleFromDetailsNative.Invoke(createHandleFromDetailsPtr, nativeHandle, NativeHandleConverter.ToHandle(obj), first, second, DoubleArrayEncoder.Encode(values), flag);
        }
        finally {
            CallScopeReleaser.Release(this);
            System.GC.KeepAlive(obj);
        }
    }

    /// <summary>
    /// Both objects are converted to handles in obj, other order, and both are kept alive in the
    /// finally block, because native code receives a handle from each.
    /// </summary>
    public nint CreateHandleFromPair(Alravex.eLiteMap.Engine.NativeObject obj, Alravex.eLiteMap.Engine.NativeObject other, int first, int second, double[] values, bool flag) {
        try {
            return CreateHandleFromPairNative.Invoke(createHandleFromPairPtr, nativeHandle, NativeHandleConverter.ToHandle(obj), NativeHandleConverter.ToHandle(other), first, second, DoubleArrayEncoder.Encode(values), flag);
        }
        finally {
            CallScopeReleaser.Release(this);
            System.GC.KeepAlive(obj);
            System.GC.KeepAlive(other);
        }
    }

    /// <summary>
    /// The argument order is obj handle, other handle, min, max, the two ints, the encoded values,
    /// then the flag. Nothing here checks that min ≤ max.
    /// </summary>
    public nint CreateHandleFromPairWithRange(Alravex.eLiteMap.Engine.NativeObject obj, Alravex.eLiteMap.Engine.NativeObject other, double min, double max, int first, int second, double[] values, bool flag) {
        try {
            return CreateHandleFromPairWithRangeNative.Invoke(createHandleFromPairWithRangePtr, nativeHandle, NativeHandleConverter.ToHandle(obj), NativeHandleConverter.ToHandle(other), min, max, first, second, DoubleArrayEncoder.Encode(values), flag);
        }
        finally {
            CallScopeReleaser.Release(this);
            System.GC.KeepAlive(obj);
        }
    }

    /// <summary>
    /// The entries dictionary is first flattened by NativeMarshaller.ToKeyValueObjects&lt;int,
    /// NativeObject&gt; and then encoded by Slot278.Encode. Every encoding, including
    /// DoubleArrayEncoder and Slot294, runs left to right before Invoke. Both obj and other are
    /// kept alive.
    /// </summary>
    public nint CreateHandleFromDictionary(Alravex.eLiteMap.Engine.NativeObject obj, Alravex.eLiteMap.Engine.NativeObject other, double min, double max, int first, int second, double[] values, int[] indices, System.Collections.Generic.IDictionary<int, Alravex.eLiteMap.Engine.NativeObject> entries, bool flag) {
        try {
            return CreateHandleFromDictionaryNative.Invoke(createHandleFromDictionaryPtr, nativeHandle, NativeHandleConverter.ToHandle(obj), NativeHandleConverter.ToHandle(other), min, max, first, second, DoubleArrayEncoder.Encode(values), Slot294.Encode(indices), Slot278.Encode(NativeMarshaller.ToKeyValueObjects<int, Alravex.eLiteMap.Engine.NativeObject>(entries)), flag);
        }
        finally {
            CallScopeReleaser.Release(this);
            System.GC.KeepAlive(obj);
            System.GC.KeepAlive(other);
        }
    }

    /// <summary>
    /// This is the same call as CreateHandleFromDictionary with a second encoded double array,
    /// weights, placed right after values. Values and weights are encoded separately, and their
    /// lengths are not compared here.
    /// </summary>
    public nint CreateHandleFromDictionaryWithArrays(Alravex.eLiteMap.Engine.NativeObject obj, Alravex.eLiteMap.Engine.NativeObject other, double min, double max, int first, int second, double[] values, double[] weights, int[] indices, System.Collections.Generic.IDictionary<int, Alravex.eLiteMap.Engine.NativeObject> entries, bool flag) {
        try {
            return CreateHandleFromDictionaryWithArraysNative.Invoke(createHandleFromDictionaryWithArraysPtr, nativeHandle, NativeHandleConverter.ToHandle(obj), NativeHandleConverter.ToHandle(other), min, max, first, second, DoubleArrayEncoder.Encode(values), DoubleArrayEncoder.Encode(weights), Slot294.Encode(indices), Slot278.Encode(NativeMarshaller.ToKeyValueObjects<int, Alravex.eLiteMap.Engine.NativeObject>(entries)), flag);
        }
        finally {
            CallScopeReleaser.Release(this);
            System.GC.KeepAlive(obj);
        }
    }

    /// <summary>
    /// This returns a raw nint from readAnchorFromObjectPtr that is not wrapped here.
    /// </summary>
    public nint ReadAnchorFromObject(Alravex.eLiteMap.Engine.NativeObject obj) {
        try {
            return ReadAnchorFromObjectNative.Invoke(readAnchorFromObjectPtr, nativeHandle, NativeHandleConverter.ToHandle(obj));
        }
        finally {
            CallScopeReleaser.Release(this);
            System.GC.KeepAlive(obj);
        }
    }

    /// <summary>
    /// This returns the parent as a raw nint. It is not turned back into a NativeObject.
    /// </summary>
    public nint ReadParentFromObject(Alravex.eLiteMap.Engine.NativeObject obj) {
        try {
            return ReadParentFromObjectNative.Invoke(readParentFromObjectPtr, nativeHandle, NativeHandleConverter.ToHandle(obj));
        }
        finally {
            CallScopeReleaser.Release(this);
            System.GC.KeepAlive(obj);
        }
    }

    /// <summary>
    /// This passes the two ints, then the bool, after the object handle, and returns the raw native
    /// handle.
    /// </summary>
    public nint CreateHandleFromObjectOptions(Alravex.eLiteMap.Engine.NativeObject obj, int first, int second, bool flag) {
        try {
            return CreateHandleFromObjectOptionsNative.Invoke(createHandleFromObjectOptionsPtr, nativeHandle, NativeHandleConverter.ToHandle(obj), first, second, flag);
        }
        finally {
            CallScopeReleaser.Release(this);
            System.GC.KeepAlive(obj);
        }
    }

    /// <summary>
    /// Only nativeHandle is sent, so the scope of the clear is decided entirely on the native side.
    /// The finally block runs Release.
    /// </summary>
    public void ClearAll() {
        try {
            ClearAllNative.Invoke(clearAllPtr, nativeHandle);
        }
        finally {
            CallScopeReleaser.Release(this);
        }
    }

    /// <summary>
    /// This has the same shape as ClearAll, through resetAllPtr. The two methods call different
    /// native entries.
    /// </summary>
    public void ResetAll() {
        try {
            ResetAllNative.Invoke(resetAllPtr, nativeHandle);
        }
        finally {
            CallScopeReleaser.Release(this);
        }
    }

    /// <summary>
    /// This returns the int from readIdFromObjectPtr, unchanged.
    /// </summary>
    public int ReadIdFromObject(Alravex.eLiteMap.Engine.NativeObject obj) {
        try {
            return ReadIdFromObjectNative.Invoke(readIdFromObjectPtr, nativeHandle, NativeHandleConverter.ToHandle(obj));
        }
        finally {
            CallScopeReleaser.Release(this);
            System.GC.KeepAlive(obj);
        }
    }

    /// <summary>
    /// The name is encoded with Marker035.Encode after the object handle is taken. The int follows
    /// it, and the raw nint result is returned.
    /// </summary>
    public nint CreateHandleFromNamedObject(Alravex.eLiteMap.Engine.NativeObject obj, string name, int value) {
        try {
            return CreateHandleFromNamedObjectNative.Invoke(createHandleFromNamedObjectPtr, nativeHandle, NativeHandleConverter.ToHandle(obj), Marker035.Encode(name), value);
        }
        finally {
            CallScopeReleaser.Release(this);
            System.GC.KeepAlive(obj);
        }
    }

    /// <summary>
    /// NativeArrayWriter.Write converts the object[] before the call. The finally block keeps the
    /// values array reachable, because there is no NativeObject to keep alive.
    /// </summary>
    public nint CreateHandleFromNamedArray(object[] values, string name, int value) {
        try {
            return CreateHandleFromNamedArrayNative.Invoke(createHandleFromNamedArrayPtr, nativeHandle, NativeArrayWriter.Write(values), Marker035.Encode(name), value);
        }
        finally {
            CallScopeReleaser.Release(this);
            System.GC.KeepAlive(values);
        }
    }

    /// <summary>
    /// The four coordinates go in x1, y1, x2, y2 order, with the mode int last. Neither the mode
    /// nor the coordinate order is checked before the native call.
    /// </summary>
    public void ApplyBoundsToObject(Alravex.eLiteMap.Engine.NativeObject obj, double x1, double y1, double x2, double y2, int mode) {
        try {
            ApplyBoundsToObjectNative.Invoke(applyBoundsToObjectPtr, nativeHandle, NativeHandleConverter.ToHandle(obj), x1, y1, x2, y2, mode);
        }
        finally {
            CallScopeReleaser.Release(this);
            System.GC.KeepAlive(obj);
        }
    }
}
