/*
 * Converts values between managed objects and flat little-endian buffers in native memory that
 * NativeRuntime allocates and frees. Writers serialize arrays, strings, points and tagged values
 * into fresh allocations, and the caller takes ownership of the returned pointer. Most readers
 * decode such a buffer and then free it in a finally block, so a pointer must not be read twice or
 * used after the call. The counted readers (ReadDoublesCounted, ReadInt64sCounted,
 * ReadInt32sCounted, ReadInt32sWide, ReadPoints) do not free, and ReadStructs frees only when
 * asked. Tagged values go through the private pair Write and ReadObject, which share the
 * NativeValueKind tag layout.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using Alravex.eLiteMap.Engine;
using Alravex.eLiteMap.Geometry;

internal static class NativeMarshaller
{
    /// <summary>
    /// Each tagged value starts with one of these numbers as a 4-byte int, so the numeric values
    /// are part of the buffer format that Write and ReadObject agree on; renumbering breaks every
    /// existing buffer.
    /// </summary>
    private enum NativeValueKind
    {
        /// <summary>
        /// Write emits this tag for a null element, and ReadObject returns null for it with no
        /// payload after the tag.
        /// </summary>
        Null = -1,
        Int16 = 0,
        Int32 = 1,
        Int64 = 2,
        Single = 3,
        Double = 4,
        String = 5,
        Boolean = 6,
        ByteArray = 7,
        Reserved8 = 8,
        DateTime = 9,
        Reserved10 = 10,
        UInt16 = 11,
        UInt32 = 12,
        UInt64 = 13,
        Utf8String = 14,
        Handle = 15,
        Guid = 16,
        /// <summary>
        /// ReadObject reads a pointer-sized handle after this tag, not inline integers.
        /// </summary>
        Int32Array = 17,
        /// <summary>
        /// ReadObject has no case for this or the reserved tags, so it throws on them through its
        /// default branch.
        /// </summary>
        Terminator = 1111
    }

    /// <summary>
    /// Decodes one tagged value and then frees the whole buffer, even when decoding throws.
    /// </summary>
    public static object ToObject(this IntPtr unmanagedPtr) {
        // ReadObject advances unmanagedPtr by ref, so the start address is saved here; freeing the
        // advanced cursor would pass MemFree an address inside the block.
        IntPtr original = unmanagedPtr;
        try {
            if (unmanagedPtr == IntPtr.Zero) return null;

            return ReadObject(ref unmanagedPtr);
        } finally {
            NativeRuntime.GetInstance().MemFree(original);
        }
    }

    /// <summary>
    /// Shared reader for the count-prefixed layout: a 4-byte element count followed directly by the
    /// elements. A count of 0 yields an empty array and the reader delegate is not called. Callers
    /// free the buffer themselves.
    /// </summary>
    private static T[] ReadArray<T>(IntPtr ptr, Action<IntPtr, T[]> reader) {
        if (ptr == IntPtr.Zero) return null;

        int size = Marshal.ReadInt32(ptr);
        T[] array = new T[size];

        if (size > 0) {
            ptr += 0x4;    // 跳过数组记录的长度信息
            reader(ptr, array);  // 直接读取原生数组
        }

        return array;
    }

    /// <summary>
    /// Reads a caller-supplied number of doubles with no count prefix. The buffer is not freed, so
    /// ownership stays with the caller.
    /// </summary>
    public static double[] ReadDoublesCounted(this IntPtr ptr, int count) {
        if (ptr == IntPtr.Zero) return null;

        double[] array = new double[count];
        if (count > 0)
            Marshal.Copy(ptr, array, 0, count);

        return array;
    }

    public static long[] ReadInt64sCounted(this IntPtr ptr, int count) {
        if (ptr == IntPtr.Zero) return null;

        long[] array = new long[count];
        if (count > 0)
            Marshal.Copy(ptr, array, 0, count);

        return array;
    }

    public static int[] ReadInt32sCounted(this IntPtr ptr, int count) {
        if (ptr == IntPtr.Zero) return null;

        int[] array = new int[count];
        if (count > 0)
            Marshal.Copy(ptr, array, 0, count);

        return array;
    }

    /// <summary>
    /// Each element occupies an 8-byte slot and is narrowed to int. For example, count 3 reads
    /// bytes 0–23.
    /// </summary>
    public static int[] ReadInt32sWide(this IntPtr ptr, int count) {
        if (ptr == IntPtr.Zero) return null;

        int[] array = new int[count];
        for (int i = 0; i < count; i++, ptr += sizeof(long)) {
            long value = Marshal.ReadInt64(ptr);
            array[i] = (int)value;
        }

        return array;
    }

    /// <summary>
    /// Points are stored as interleaved X,Y doubles, 16 bytes per point, and each double is rebuilt
    /// from its 64-bit pattern. For example, length 2 reads 32 bytes. This method does not free.
    /// </summary>
    public static Point[] ReadPoints(this IntPtr ptr, int length) {
        if (ptr == IntPtr.Zero) return null;

        Point[] array = new Point[length];
        if (array.Length != 0) {
            for (int i = 0; i < array.Length; i++) {
                array[i].X = BitConverter.Int64BitsToDouble(Marshal.ReadInt64(ptr));
                ptr += 8;
                array[i].Y = BitConverter.Int64BitsToDouble(Marshal.ReadInt64(ptr));
                ptr += 8;
            }
        }

        return array;
    }

    /// <summary>
    /// The int header counts doubles, not points, so it is halved. For example, a header of 6 gives
    /// 3 points read from bytes 4–51. This mirrors ToNativePoints, which writes count*2.
    /// </summary>
    public static Point[] ReadPointArray(this IntPtr ptr) {
        try {
            if (ptr == IntPtr.Zero) return null;

            int length = Marshal.ReadInt32(ptr);
            return (ptr + sizeof(int)).ReadPoints(length / 2);
        } finally {
            NativeRuntime.GetInstance().MemFree(ptr);
        }
    }

    /// <summary>
    /// The lambda's x is the cursor just past the count. ReadObject moves it by ref past each
    /// value, so elements are decoded in sequence, and any unknown tag aborts the whole array.
    /// </summary>
    public static object[] ReadObjectArray(this IntPtr ptr) {
        try {
            return ReadArray<object>(ptr,
                (x, y) => {
                    for (int i = 0; i < y.Length; i++) {
                        y[i] = ReadObject(ref x);
                    }
                });
        } finally {
            if (ptr != IntPtr.Zero)
                NativeRuntime.GetInstance().MemFree(ptr);
        }
    }

    /// <summary>
    /// Each element is decoded as a tagged value and cast to T, so a tag whose value is not a T
    /// throws InvalidCastException. The buffer is still freed.
    /// </summary>
    public static T[] ReadArray<T>(this IntPtr unmanagedPtr) {
        try {
            return ReadArray<T>(unmanagedPtr,
                (x, y) => {
                    for (int i = 0; i < y.Length; i++)
                        y[i] = (T)ReadObject(ref x);
                });
        } finally {
            if (unmanagedPtr != IntPtr.Zero)
                NativeRuntime.GetInstance().MemFree(unmanagedPtr);
        }
    }

    public static byte[] ReadByteArray(this IntPtr unmanagedPtr) {
        try {
            return ReadArray<byte>(unmanagedPtr, (x, y) => Marshal.Copy(x, y, 0, y.Length));
        } finally {
            if (unmanagedPtr != IntPtr.Zero)
                NativeRuntime.GetInstance().MemFree(unmanagedPtr);
        }
    }

    /// <summary>
    /// Pointers are read as 8-byte longs whatever the process bitness, matching the layout
    /// ToNativeIntPtrs writes.
    /// </summary>
    public static IntPtr[] ReadIntPtrArray(this IntPtr unmanagedPtr) {
        try {
            long[] values = ReadArray<long>(unmanagedPtr, (x, y) => Marshal.Copy(x, y, 0, y.Length));
            if (values == null) return null;

            return values.Select(p => (IntPtr)p).ToArray();
        } finally {
            if (unmanagedPtr != IntPtr.Zero)
                NativeRuntime.GetInstance().MemFree(unmanagedPtr);
        }
    }

    public static int[] ReadInt32Array(this IntPtr unmanagedPtr) {
        try {
            return ReadArray<int>(unmanagedPtr, (x, y) => Marshal.Copy(x, y, 0, y.Length));
        } finally {
            if (unmanagedPtr != IntPtr.Zero)
                NativeRuntime.GetInstance().MemFree(unmanagedPtr);
        }
    }

    public static long[] ReadInt64Array(this IntPtr unmanagedPtr) {
        try {
            return ReadArray<long>(unmanagedPtr, (x, y) => Marshal.Copy(x, y, 0, y.Length));
        } finally {
            if (unmanagedPtr != IntPtr.Zero)
                NativeRuntime.GetInstance().MemFree(unmanagedPtr);
        }
    }

    public static float[] ReadSingleArray(this IntPtr unmanagedPtr) {
        try {
            return ReadArray<float>(unmanagedPtr, (x, y) => Marshal.Copy(x, y, 0, y.Length));
        } finally {
            if (unmanagedPtr != IntPtr.Zero)
                NativeRuntime.GetInstance().MemFree(unmanagedPtr);
        }
    }

    public static double[] ReadDoubleArray(this IntPtr unmanagedPtr) {
        try {
            return ReadArray<double>(unmanagedPtr, (x, y) => Marshal.Copy(x, y, 0, y.Length));
        } finally {
            if (unmanagedPtr != IntPtr.Zero)
                NativeRuntime.GetInstance().MemFree(unmanagedPtr);
        }
    }

    /// <summary>
    /// Expects a 4-byte byte count and then UTF-8 bytes without a terminator. This is the
    /// count-prefixed layout, not the zero-terminated one that ToNativeString writes.
    /// </summary>
    public static string ReadString(this IntPtr unmanagedPtr) {
        try {
            if (unmanagedPtr == IntPtr.Zero) return null;

            int length = Marshal.ReadInt32(unmanagedPtr);

            byte[] bytes = new byte[length];
            Marshal.Copy(unmanagedPtr + sizeof(int), bytes, 0, length);

            return Encoding.UTF8.GetString(bytes, 0, length);
        } finally {
            if (unmanagedPtr != IntPtr.Zero)
                NativeRuntime.GetInstance().MemFree(unmanagedPtr);
        }
    }

    /// <summary>
    /// Layout is a 4-byte string count, then for each string a 4-byte byte length and its UTF-8
    /// bytes. An element that ToNativeStrings wrote for null (length 0) reads back as an empty
    /// string, not null.
    /// </summary>
    public static string[] ReadStringArray(this IntPtr unmanagedPtr) {
        try {
            if (unmanagedPtr == IntPtr.Zero) return null;

            IntPtr cursor = unmanagedPtr;
            int count = Marshal.ReadInt32(cursor);
            cursor += sizeof(int);

            string[] array = new string[count];

            for (int i = 0; i < count; i++) {
                int length = Marshal.ReadInt32(cursor);
                cursor += sizeof(int);
                byte[] bytes = new byte[length];
                Marshal.Copy(cursor, bytes, 0, length);
                // Advances past this string's bytes so the next length prefix is read from the
                // right place.
                cursor += length;    // String length

                array[i] = Encoding.UTF8.GetString(bytes, 0, length);
            }

            return array;
        } finally {
            if (unmanagedPtr != IntPtr.Zero)
                NativeRuntime.GetInstance().MemFree(unmanagedPtr);
        }
    }

    /// <summary>
    /// Allocates 4 + Length bytes: the count prefix, then the raw bytes. A null array returns
    /// IntPtr.Zero through WriteArrayToPtr.
    /// </summary>
    public static IntPtr ToNativeBytes(this byte[] buffer) {
        byte[] array = buffer;
        int size = sizeof(byte);
        Action<IntPtr, byte[]> marshalToPtr = (x, y) => Marshal.Copy(y, 0, x, y.Length);
        return array.WriteArrayToPtr(size, marshalToPtr);
    }

    public static IntPtr ToNativeInt16s(this short[] @short) {
        short[] array = @short;
        int size = sizeof(short);
        Action<IntPtr, short[]> marshalToPtr = (x, y) => Marshal.Copy(y, 0, x, y.Length);
        return array.WriteArrayToPtr(size, marshalToPtr);
    }

    public static IntPtr ToNativeInt32s(this int[] @int) {
        int[] array = @int;
        int size = sizeof(int);
        Action<IntPtr, int[]> marshalToPtr = (x, y) => Marshal.Copy(y, 0, x, y.Length);
        return array.WriteArrayToPtr(size, marshalToPtr);
    }

    public static IntPtr ToNativeInt64s(this long[] int64) {
        long[] array = int64;
        int size = sizeof(Int64);
        Action<IntPtr, long[]> marshalToPtr = (x, y) => Marshal.Copy(y, 0, x, y.Length);
        return array.WriteArrayToPtr(size, marshalToPtr);
    }

    /// <summary>
    /// Widens every pointer to a long so each takes 8 bytes on any platform. The result has the
    /// same layout as ToNativeInt64s.
    /// </summary>
    public static IntPtr ToNativeIntPtrs(this IntPtr[] intPtr) {
        if (intPtr == null) return IntPtr.Zero;

        IntPtr[] arrayIntPtr = intPtr;
        Func<IntPtr, long> selector = (IntPtr p) => (long)p;
        return ((IEnumerable<IntPtr>)arrayIntPtr).Select(selector).ToArray<long>().ToNativeInt64s();
    }

    public static IntPtr ToNativeSingles(this float[] @float) {
        float[] array = @float;
        int size = sizeof(float);
        Action<IntPtr, float[]> marshalToPtr = (x, y) => Marshal.Copy(y, 0, x, y.Length);
        return array.WriteArrayToPtr(size, marshalToPtr);
    }

    public static IntPtr ToNativeDoubles(this double[] @double) {
        double[] array = @double;
        int size = sizeof(double);
        Action<IntPtr, double[]> marshalToPtr = (x, y) => Marshal.Copy(y, 0, x, y.Length);
        return array.WriteArrayToPtr(size, marshalToPtr);
    }

    /// <summary>
    /// For example, {"ab", null} produces 14 bytes: count 2, length 2 plus "ab", and length 0 for
    /// the null element.
    /// </summary>
    public static IntPtr ToNativeStrings(this string[] @string) {
        if (@string == null) return IntPtr.Zero;

        using (MemoryStream ms = new MemoryStream()) {
            // The writer is disposed before ms.ToArray so its data is flushed;
            // MemoryStream.ToArray still works after the stream is closed.
            using (BinaryWriter bw = new BinaryWriter(ms)) {
                bw.Write(@string.Length);
                foreach (string p in @string) {
                    if (p == null) {
                        bw.Write(0);
                        continue;
                    }

                    byte[] buffer = Encoding.UTF8.GetBytes(p);
                    bw.Write(buffer.Length);
                    bw.BaseStream.Write(buffer, 0, buffer.Length);
                }
            }

            byte[] bytes = ms.ToArray();

            IntPtr ptrObj = NativeRuntime.GetInstance().AllocateMem(bytes.Length);
            Marshal.Copy(bytes, 0, ptrObj, bytes.Length);

            return ptrObj;
        }
    }

    /// <summary>
    /// Writes a 4-byte count and then each element as a tagged value through Write. Null elements
    /// become the Null tag, and an unsupported element type throws before any native memory is
    /// allocated.
    /// </summary>
    public static IntPtr ToNativeObjects(this object[] @object) {
        if (@object == null) return IntPtr.Zero;

        using (MemoryStream ms = new MemoryStream()) {
            using (BinaryWriter bw = new BinaryWriter(ms)) {
                bw.Write(@object.Length);
                foreach (var p in @object) {
                    p.Write(bw);
                }
            }

            byte[] bytes = ms.ToArray();

            IntPtr ptrObj = NativeRuntime.GetInstance().AllocateMem(bytes.Length);
            Marshal.Copy(bytes, 0, ptrObj, bytes.Length);

            return ptrObj;
        }
    }

    public static IntPtr ToNativeStrings(this IEnumerable<string> @string) {
        if (@string == null) return IntPtr.Zero;

        return @string.ToArray().ToNativeStrings();
    }

    public static IntPtr ToNativeObjects(this IEnumerable<object> @object) {
        if (@object == null) return IntPtr.Zero;

        return @object.ToArray().ToNativeObjects();
    }

    /// <summary>
    /// Writes a single tagged value with no count prefix, so the result is in the form ToObject
    /// reads. A null value returns IntPtr.Zero instead of a Null tag.
    /// </summary>
    public static IntPtr ToNativeValue(this object value) {
        if (value == null) return IntPtr.Zero;

        using (MemoryStream ms = new MemoryStream()) {
            using (BinaryWriter bw = new BinaryWriter(ms)) {
                value.Write(bw);
            }

            byte[] bytes = ms.ToArray();

            IntPtr ptrObj = NativeRuntime.GetInstance().AllocateMem(bytes.Length);
            Marshal.Copy(bytes, 0, ptrObj, bytes.Length);

            return ptrObj;
        }
    }

    /// <summary>
    /// Writes zero-terminated UTF-8 with no length prefix. For example, "abc" allocates 4 bytes: 61
    /// 62 63 00.
    /// </summary>
    public static IntPtr ToNativeString(this string @string) {
        if (@string == null) return IntPtr.Zero;

        byte[] buffer = Encoding.UTF8.GetBytes(@string);

        IntPtr ptr = NativeRuntime.GetInstance().AllocateMem(buffer.Length + 1);
        Marshal.Copy(buffer, 0, ptr, buffer.Length);
        Marshal.WriteByte(ptr + buffer.Length, 0);

        return ptr;
    }

    /// <summary>
    /// Lays out the count as a 4-byte int followed by the elements copied by marshalToPtr. For
    /// example, an int[] of 5 allocates 4 + 4*5 = 24 bytes. size must match the element width, or
    /// the allocation will not fit what the delegate copies.
    /// </summary>
    private static IntPtr WriteArrayToPtr<T>(this T[] array, int size, Action<IntPtr, T[]> marshalToPtr) {
        if (array == null) return IntPtr.Zero;

        int length = sizeof(int) + size * array.Length;
        IntPtr ptr = NativeRuntime.GetInstance().AllocateMem(length);

        IntPtr cursor = ptr;
        Marshal.WriteInt32(cursor, array.Length);
        cursor += sizeof(int);
        marshalToPtr(cursor, array);

        return ptr;
    }

    /// <summary>
    /// Serializes points[start .. start+count) with a header of count*2 (doubles, not points). For
    /// example, count 3 allocates 4 + 8*3*2 = 52 bytes with header 6, which ReadPointArray halves
    /// back to 3.
    /// </summary>
    public static IntPtr ToNativePoints(this Point[] points, int start, int count) {
        if (points == null) return IntPtr.Zero;

        int length = sizeof(int) + sizeof(double) * count * 2;
        IntPtr ptr = NativeRuntime.GetInstance().AllocateMem(length);

        IntPtr cursor = ptr;
        Marshal.WriteInt32(cursor, count * 2);
        cursor += sizeof(int);

        for (int i = start; i < start + count; i++) {
            Marshal.WriteInt64(cursor, BitConverter.DoubleToInt64Bits(points[i].X));
            cursor += 8;
            Marshal.WriteInt64(cursor, BitConverter.DoubleToInt64Bits(points[i].Y));
            cursor += 8;
        }

        return ptr;
    }

    /// <summary>
    /// Flattens pairs lazily into key, value, key, value, and yields nothing for null. Passed to
    /// ToNativeObjects, n pairs give a count of 2n.
    /// </summary>
    public static IEnumerable<object> ToKeyValueObjects<TKey, TValue>(this IEnumerable<KeyValuePair<TKey, TValue>> pairs) {
        if (pairs == null) yield break;

        foreach (KeyValuePair<TKey, TValue> pair in pairs) {
            yield return pair.Key;
            yield return pair.Value;
        }
    }

    /// <summary>
    /// keys[i] and values[i] come from the same pair because both are filled in one enumeration, so
    /// the two arrays stay aligned by index.
    /// </summary>
    public static void SplitDictionary<TKey, TValue>(this IReadOnlyDictionary<TKey, TValue> dictionary, out TKey[] keys, out TValue[] values) {
        keys = new TKey[dictionary.Count];
        values = new TValue[dictionary.Count];

        int index = 0;
        foreach (KeyValuePair<TKey, TValue> pair in dictionary) {
            keys[index] = pair.Key;
            values[index++] = pair.Value;
        }
    }

    /// <summary>
    /// Reads count structs spaced Marshal.SizeOf&lt;T&gt;() bytes apart. free = false leaves the
    /// buffer owned by the caller, for example when it belongs to a larger block freed elsewhere.
    /// </summary>
    public static T[] ReadStructs<T>(this IntPtr ptr, int count, bool free = true) where T : struct {
        try {
            if (ptr == IntPtr.Zero) return null;

            T[] array = new T[count];
            int size = Marshal.SizeOf<T>();

            IntPtr cursor = ptr;
            for (int i = 0; i < count; i++) {
                array[i] = Marshal.PtrToStructure<T>(cursor);
                cursor += size;
            }

            return array;
        } finally {
            if (ptr != IntPtr.Zero && free)
                NativeRuntime.GetInstance().MemFree(ptr);
        }
    }

    /// <summary>
    /// Emits a 4-byte tag and then the payload. The type tests run in order and the first match
    /// wins, and any type not matched throws NotImplementedException.
    /// </summary>
    private static void Write(this object obj, BinaryWriter bw) {
        if (obj == null) {
            bw.Write((int)NativeValueKind.Null);
            return;
        }

        if (obj is short @short) {
            bw.Write((int)NativeValueKind.Int16);
            bw.Write(@short);
            return;
        }
        if (obj is ushort @ushort) {
            bw.Write((int)NativeValueKind.UInt16);
            bw.Write(@ushort);
            return;
        }
        if (obj is int @int) {
            bw.Write((int)NativeValueKind.Int32);
            bw.Write(@int);
            return;
        }
        if (obj is uint @uint) {
            bw.Write((int)NativeValueKind.UInt32);
            bw.Write(@uint);
            return;
        }
        if (obj is long int64) {
            bw.Write((int)NativeValueKind.Int64);
            bw.Write(int64);
            return;
        }
        if (obj is ulong uint64) {
            bw.Write((int)NativeValueKind.UInt64);
            bw.Write(uint64);
            return;
        }
        if (obj is float floats) {
            bw.Write((int)NativeValueKind.Single);
            bw.Write(floats);
            return;
        }
        if (obj is double doubles) {
            bw.Write((int)NativeValueKind.Double);
            bw.Write(doubles);
            return;
        }
        if (obj is bool boolean) {
            bw.Write((int)NativeValueKind.Boolean);
            // Booleans take one byte, 1 or 0, and ReadObject treats any non-zero byte as true.
            bw.Write((byte)(boolean ? 1 : 0));
            return;
        }
        if (obj is Geometry geometry) {
            bw.Write((int)NativeValueKind.Handle);
            // A geometry is written only as its handle under the Handle tag, so reading it back
            // goes through NativeObjectResolver.ResolveObject rather than copying the shape.
            bw.Write((long)geometry.Handle);
            return;
        }
        // This is tested before the general Stream branch, so a NativeStream that also derives
        // from Stream is written through its NativeObject instead.
        if (obj is NativeStream nativeStream) {
            nativeStream.NativeObject.Write(bw);
            return;
        }

        if (obj is Stream ms) {
            // The tag here comes from EmbeddedArrayLoader rather than NativeValueKind, followed by
            // an 8-byte handle from StreamInterop.
            bw.Write(EmbeddedArrayLoader.GetInt32(227));
            bw.Write((long)StreamInterop.GetStreamHandle(ms));
            return;
        }

        if (obj is string s) {
            bw.Write((int)NativeValueKind.String);
            var buffer = Encoding.UTF8.GetBytes(s);
            bw.Write(buffer.Length);
            bw.BaseStream.Write(buffer, 0, buffer.Length);
            return;
        }

        if (obj is Guid id) {
            bw.Write((int)NativeValueKind.Guid);
            // Guid.ToByteArray gives exactly 16 bytes, and ReadObject rebuilds the Guid from the
            // same 16 bytes with new Guid(byte[]).
            bw.BaseStream.Write(id.ToByteArray(), 0, 16);
            return;
        }

        if (obj is DateTime dateTime) {
            // Rounds Ticks to a multiple of the loaded divisor: a remainder at or above the loaded
            // threshold rounds up, and a smaller one rounds down.
            long remainder = dateTime.Ticks % EmbeddedArrayLoader.GetInt32(228);
            dateTime = dateTime.AddTicks(remainder >= EmbeddedArrayLoader.GetInt32(229) ? EmbeddedArrayLoader.GetInt32(228) - remainder : -remainder);

            bw.Write((int)NativeValueKind.DateTime);
            // Only the Utc kind is flagged. Fields below the second are not written, so they are
            // lost.
            bw.Write(dateTime.Kind == DateTimeKind.Utc ? (byte)1 : (byte)0);
            bw.Write((short)dateTime.Year);
            bw.Write((byte)dateTime.Month);
            bw.Write((byte)dateTime.Day);
            bw.Write((byte)dateTime.Hour);
            bw.Write((byte)dateTime.Minute);
            bw.Write((byte)dateTime.Second);
            return;
        }

        if (obj is byte[] buff) {
            bw.Write((int)NativeValueKind.ByteArray);
            bw.Write(buff.Length);
            bw.BaseStream.Write(buff, 0, buff.Length);
            return;
        }

        if (obj is RefCountedNativeObject nativeObject) {
            // The tag comes from EmbeddedArrayLoader, and the value written is the 8-byte result
            // of QueryOffset on the object's handle rather than the handle itself.
            bw.Write(EmbeddedArrayLoader.GetInt32(27));
            bw.Write((long)NativeRuntime.GetInstance().QueryOffset(nativeObject.Handle, 1));
            return;
        }

        throw new NotImplementedException(ResourceTableLoader.GetEntry(25367));
    }

#region Read Object

    /// <summary>
    /// Reads the 4-byte tag, then decodes the payload and leaves ptr just past it. This lets
    /// callers decode consecutive values from one buffer; a case that moved ptr by the wrong amount
    /// would misalign every later value.
    /// </summary>
    private static object ReadObject(ref IntPtr ptr) {
        NativeValueKind valueType = (NativeValueKind)Marshal.ReadInt32(ptr);
        ptr += sizeof(int);

        // src keeps the payload start so the fixed-size cases can advance ptr first and still read
        // from the right address.
        IntPtr src = ptr;
        switch (valueType) {
            case NativeValueKind.Null: return null;

            case NativeValueKind.Int16: ptr += sizeof(short); return Marshal.ReadInt16(src);
            case NativeValueKind.UInt16: ptr += sizeof(ushort); return (ushort)Marshal.ReadInt16(src);

            case NativeValueKind.Int32: ptr += sizeof(int); return Marshal.ReadInt32(src);
            case NativeValueKind.UInt32: ptr += sizeof(uint); return (uint)Marshal.ReadInt32(src);

            case NativeValueKind.Int64: ptr += sizeof(long); return Marshal.ReadInt64(src);
            case NativeValueKind.UInt64: ptr += sizeof(ulong); return (ulong)Marshal.ReadInt64(src);

            // The raw bits are read as an integer and reinterpreted, so values are preserved
            // exactly, including NaN patterns.
            case NativeValueKind.Single: ptr += sizeof(float); return BitConverter.ToSingle(BitConverter.GetBytes(Marshal.ReadInt32(src)), 0);
            case NativeValueKind.Double: ptr += sizeof(double); return BitConverter.ToDouble(BitConverter.GetBytes(Marshal.ReadInt64(src)), 0);

            case NativeValueKind.Boolean: ptr += sizeof(byte); return Marshal.ReadByte(src) > 0;

            case NativeValueKind.Guid: {
                byte[] buffer = new byte[16];
                Marshal.Copy(ptr, buffer, 0, 16);
                ptr += 16;

                return new Guid(buffer);
            }

            // Layout after the tag is a Utc byte, a 2-byte year, then one byte each for month, day,
            // hour, minute and second, 8 bytes in all. The cursor is moved past all 8 before any
            // early return, so a null result still leaves it on the next value.
            case NativeValueKind.DateTime: {
                ptr += 1;
                short year = Marshal.ReadInt16(ptr);
                byte month = Marshal.ReadByte(ptr += 2);
                byte day = Marshal.ReadByte(ptr += 1);
                byte hour = Marshal.ReadByte(ptr += 1);
                byte minute = Marshal.ReadByte(ptr += 1);
                byte second = Marshal.ReadByte(ptr += 1);
                ptr += 1;

                // A year below 1 cannot form a DateTime, so it decodes to null; invalid field
                // combinations, such as month 13, are caught below and also give null.
                if (year < 1) return null;

                try {
                    return new DateTime(year, month, day, hour, minute, second, DateTimeKind.Utc);
                } catch (Exception) {
                    return null;
                }
            }

            // Both string tags use the same layout: a 4-byte byte count and then UTF-8 bytes.
            case NativeValueKind.String:
            case NativeValueKind.Utf8String: {
                int length = Marshal.ReadInt32(ptr);
                ptr += sizeof(int);

                byte[] bytes = new byte[length];
                Marshal.Copy(ptr, bytes, 0, length);
                ptr += length;

                return Encoding.UTF8.GetString(bytes, 0, length);
            }

            case NativeValueKind.ByteArray: {
                int length = Marshal.ReadInt32(ptr);
                ptr += sizeof(int);

                byte[] bytes = new byte[length];
                Marshal.Copy(ptr, bytes, 0, length);
                ptr += length;

                return bytes;
            }

            case NativeValueKind.Int32Array: {
                IntPtr handle = Marshal.ReadIntPtr(ptr);
                ptr += IntPtr.Size;
                // The handle is converted through HandleExtensions with a single candidate from
                // EmbeddedArrayLoader, and the cursor moves past IntPtr.Size bytes.
                return HandleExtensions.ToObjectAsFromCandidates(handle, true, new int[] { EmbeddedArrayLoader.GetInt32(13) });
            }

            case NativeValueKind.Handle: {
                IntPtr handle = Marshal.ReadIntPtr(ptr);
                ptr += IntPtr.Size;
                return NativeObjectResolver.ResolveObject(handle);
            }

            default:
                // Reached for the reserved tags, Terminator and any number not in the enum; the
                // cursor is then already past the tag.
                throw new NotImplementedException(ResourceTableLoader.GetEntry(25357));
        }
    }
#endregion
}
