/*
 * Collects typed glTF accessor values in a private memory stream, and checks every write against
 * the element shape and component type fixed at construction. Each element also updates
 * per-component minimum and maximum values and an element count. WriteProperties is where the
 * buffered bytes reach the buffer view: it flushes the stream and appends its bytes with 4-byte
 * alignment. It then writes the accessor's fields, including the returned offset, into the serial
 * scope. All values therefore have to be written before WriteProperties runs.
 */
using System;
using System.IO;

namespace Alravex.eLiteMap.Storage.glTF
{
    public class Accessor : IndexedObject
    {
        /// <summary>
        /// Receives this accessor's bytes in WriteProperties, and its Index is written as the
        /// accessor's reference to it.
        /// </summary>
        private readonly BufferView bufferView;
        private readonly AccessorType type;
        private readonly AccessorDataType dataType;
        /// <summary>
        /// Holds the raw element bytes until WriteProperties copies them out. Elements are packed
        /// back to back in call order, with no padding between them.
        /// </summary>
        private readonly MemoryStream data = new MemoryStream();
        /// <summary>
        /// Bound to the data stream in the constructor, so every Write method appends to it.
        /// BinaryWriter stores multi-byte values little-endian.
        /// </summary>
        private readonly BinaryWriter writer;
        /// <summary>
        /// Stays null until the first element is written, and then gets one slot per component of
        /// that element.
        /// </summary>
        private double[] min;
        private double[] max;
        /// <summary>
        /// Counts elements, not components or bytes: one WriteVec3 call adds one.
        /// </summary>
        private int count;

        public BufferView BufferView
        {
            get { return bufferView; }
        }

        public AccessorType Type
        {
            get { return type; }
        }

        public AccessorDataType DataType
        {
            get { return dataType; }
        }

        /// <summary>
        /// Passed to AppendData as the alignment for this accessor's block within the buffer view.
        /// </summary>
        private int ByteAlignment
        {
            get { return 4; }
        }

        /// <summary>
        /// Type and dataType never change after construction, and every Write method must match
        /// both of them.
        /// </summary>
        public Accessor(BufferView bufferView, AccessorType type, AccessorDataType dataType, int index) : base(index)
        {
            this.bufferView = bufferView;
            this.type = type;
            this.dataType = dataType;
            writer = new BinaryWriter(data);
        }

        /// <summary>
        /// Both checks run before anything is written, so a call with the wrong shape or type
        /// throws without changing the stream, count or bounds. The value is widened to double for
        /// the min/max tracking.
        /// </summary>
        public void WriteScalar(byte value)
        {
            Check(AccessorType.SCALAR);
            Check(AccessorDataType.UNSIGNED_BYTE);
            writer.Write(value);
            AddElement(value);
        }

        /// <summary>
        /// The signed value keeps its sign when widened, so a value of -5 lowers min to -5.
        /// </summary>
        public void WriteScalar(sbyte value)
        {
            Check(AccessorType.SCALAR);
            Check(AccessorDataType.BYTE);
            writer.Write(value);
            AddElement(value);
        }

        public void WriteScalar(ushort value)
        {
            Check(AccessorType.SCALAR);
            Check(AccessorDataType.UNSIGNED_SHORT);
            writer.Write(value);
            AddElement(value);
        }

        public void WriteScalar(short value)
        {
            Check(AccessorType.SCALAR);
            Check(AccessorDataType.SHORT);
            writer.Write(value);
            AddElement(value);
        }

        public void WriteScalar(uint value)
        {
            Check(AccessorType.SCALAR);
            Check(AccessorDataType.UNSIGNED_INT);
            writer.Write(value);
            AddElement(value);
        }

        public void WriteScalar(float value)
        {
            Check(AccessorType.SCALAR);
            Check(AccessorDataType.FLOAT);
            writer.Write(value);
            AddElement(value);
        }

        /// <summary>
        /// Components go into the stream in x then y order, interleaved per element; for example,
        /// ushort (1, 2) appends 4 bytes.
        /// </summary>
        public void WriteVec2(byte x, byte y)
        {
            Check(AccessorType.VEC2);
            Check(AccessorDataType.UNSIGNED_BYTE);
            writer.Write(x);
            writer.Write(y);
            AddElement(x, y);
        }

        public void WriteVec2(sbyte x, sbyte y)
        {
            Check(AccessorType.VEC2);
            Check(AccessorDataType.BYTE);
            writer.Write(x);
            writer.Write(y);
            AddElement(x, y);
        }

        public void WriteVec2(ushort x, ushort y)
        {
            Check(AccessorType.VEC2);
            Check(AccessorDataType.UNSIGNED_SHORT);
            writer.Write(x);
            writer.Write(y);
            AddElement(x, y);
        }

        public void WriteVec2(short x, short y)
        {
            Check(AccessorType.VEC2);
            Check(AccessorDataType.SHORT);
            writer.Write(x);
            writer.Write(y);
            AddElement(x, y);
        }

        public void WriteVec2(uint x, uint y)
        {
            Check(AccessorType.VEC2);
            Check(AccessorDataType.UNSIGNED_INT);
            writer.Write(x);
            writer.Write(y);
            AddElement(x, y);
        }

        /// <summary>
        /// Each float is stored as 4 bytes, so one call appends 8 bytes and raises count by one.
        /// </summary>
        public void WriteVec2(float x, float y)
        {
            Check(AccessorType.VEC2);
            Check(AccessorDataType.FLOAT);
            writer.Write(x);
            writer.Write(y);
            AddElement(x, y);
        }

        /// <summary>
        /// The three components are written in the same call, so an element is never left half
        /// written.
        /// </summary>
        public void WriteVec3(byte x, byte y, byte z)
        {
            Check(AccessorType.VEC3);
            Check(AccessorDataType.UNSIGNED_BYTE);
            writer.Write(x);
            writer.Write(y);
            writer.Write(z);
            AddElement(x, y, z);
        }

        public void WriteVec3(sbyte x, sbyte y, sbyte z)
        {
            Check(AccessorType.VEC3);
            Check(AccessorDataType.BYTE);
            writer.Write(x);
            writer.Write(y);
            writer.Write(z);
            AddElement(x, y, z);
        }

        public void WriteVec3(ushort x, ushort y, ushort z)
        {
            Check(AccessorType.VEC3);
            Check(AccessorDataType.UNSIGNED_SHORT);
            writer.Write(x);
            writer.Write(y);
            writer.Write(z);
            AddElement(x, y, z);
        }

        public void WriteVec3(short x, short y, short z)
        {
            Check(AccessorType.VEC3);
            Check(AccessorDataType.SHORT);
            writer.Write(x);
            writer.Write(y);
            writer.Write(z);
            AddElement(x, y, z);
        }

        public void WriteVec3(uint x, uint y, uint z)
        {
            Check(AccessorType.VEC3);
            Check(AccessorDataType.UNSIGNED_INT);
            writer.Write(x);
            writer.Write(y);
            writer.Write(z);
            AddElement(x, y, z);
        }

        /// <summary>
        /// A float VEC3 element takes 12 bytes, which is what GetStride returns for VEC3 with
        /// FLOAT.
        /// </summary>
        public void WriteVec3(float x, float y, float z)
        {
            Check(AccessorType.VEC3);
            Check(AccessorDataType.FLOAT);
            writer.Write(x);
            writer.Write(y);
            writer.Write(z);
            AddElement(x, y, z);
        }

        /// <summary>
        /// Four one-byte components per element; min and max each get four slots on the first call.
        /// </summary>
        public void WriteVec4(byte x, byte y, byte z, byte w)
        {
            Check(AccessorType.VEC4);
            Check(AccessorDataType.UNSIGNED_BYTE);
            writer.Write(x);
            writer.Write(y);
            writer.Write(z);
            writer.Write(w);
            AddElement(x, y, z, w);
        }

        public void WriteVec4(sbyte x, sbyte y, sbyte z, sbyte w)
        {
            Check(AccessorType.VEC4);
            Check(AccessorDataType.BYTE);
            writer.Write(x);
            writer.Write(y);
            writer.Write(z);
            writer.Write(w);
            AddElement(x, y, z, w);
        }

        public void WriteVec4(ushort x, ushort y, ushort z, ushort w)
        {
            Check(AccessorType.VEC4);
            Check(AccessorDataType.UNSIGNED_SHORT);
            writer.Write(x);
            writer.Write(y);
            writer.Write(z);
            writer.Write(w);
            AddElement(x, y, z, w);
        }

        public void WriteVec4(short x, short y, short z, short w)
        {
            Check(AccessorType.VEC4);
            Check(AccessorDataType.SHORT);
            writer.Write(x);
            writer.Write(y);
            writer.Write(z);
            writer.Write(w);
            AddElement(x, y, z, w);
        }

        public void WriteVec4(uint x, uint y, uint z, uint w)
        {
            Check(AccessorType.VEC4);
            Check(AccessorDataType.UNSIGNED_INT);
            writer.Write(x);
            writer.Write(y);
            writer.Write(z);
            writer.Write(w);
            AddElement(x, y, z, w);
        }

        /// <summary>
        /// A float VEC4 element takes 16 bytes; the order of the bounds arrays follows x, y, z, w.
        /// </summary>
        public void WriteVec4(float x, float y, float z, float w)
        {
            Check(AccessorType.VEC4);
            Check(AccessorDataType.FLOAT);
            writer.Write(x);
            writer.Write(y);
            writer.Write(z);
            writer.Write(w);
            AddElement(x, y, z, w);
        }

        /// <summary>
        /// Flushing comes first so any bytes still held by the writer appear in ToArray. AppendData
        /// then places the whole array in the buffer view and returns the offset written out as the
        /// byte offset.
        /// </summary>
        internal override void WriteProperties(SerialWriter.WriteScope scope)
        {
            writer.Flush();
            var array = data.ToArray();
            long byteOffset = bufferView.AppendData(array, ByteAlignment);
            // The component type is written as the enum's integer value, not its name.
            scope.WriteField(ResourceTableLoader.GetEntry(28634), (int) dataType);
            scope.WriteField(ResourceTableLoader.GetEntry(27534), bufferView.Index);
            // The element shape is written as the enum member's name, for example VEC3.
            scope.WriteField(ResourceTableLoader.GetEntry(27542), type.ToString());
            scope.WriteField(ResourceTableLoader.GetEntry(27627), byteOffset);
            // Written as the number of elements recorded by AddElement.
            scope.WriteField(ResourceTableLoader.GetEntry(27622), count);
            // min and max are still null when no element was written, so those fields are left out
            // in that case.
            if (min != null)
                scope.WriteCollection(ResourceTableLoader.GetEntry(27596), min);
            if (max != null)
                scope.WriteCollection(ResourceTableLoader.GetEntry(27584), max);
        }

        /// <summary>
        /// Throws with a message formatted from the actual and expected shape, so a mismatched
        /// Write call fails before touching the stream.
        /// </summary>
        private void Check(AccessorType expected)
        {
            if (expected != type)
                throw new InvalidOperationException(string.Format(ResourceTableLoader.GetEntry(27183), type, expected));
        }

        private void Check(AccessorDataType expected)
        {
            if (expected != dataType)
                throw new InvalidOperationException(string.Format(ResourceTableLoader.GetEntry(27145), dataType, expected));
        }

        /// <summary>
        /// Computes bytes per element as component size times component count. For example, SHORT
        /// VEC3 gives 2 * 3 = 6 and FLOAT MAT4 gives 4 * 16 = 64. MAT2 shares VEC4's four
        /// components.
        /// </summary>
        public static int GetStride(AccessorType type, AccessorDataType dataType)
        {
            int componentSize;
            switch (dataType)
            {
                case AccessorDataType.UNSIGNED_BYTE:
                    componentSize = 1;
                    break;
                case AccessorDataType.BYTE:
                    componentSize = 1;
                    break;
                case AccessorDataType.UNSIGNED_SHORT:
                    componentSize = 2;
                    break;
                case AccessorDataType.SHORT:
                    componentSize = 2;
                    break;
                case AccessorDataType.UNSIGNED_INT:
                    componentSize = 4;
                    break;
                case AccessorDataType.FLOAT:
                    componentSize = 4;
                    break;
                // Any component type outside the six listed has no known size, so it throws.
                default:
                    throw new InvalidOperationException();
            }
            switch (type)
            {
                case AccessorType.SCALAR:
                    return componentSize * 1;
                case AccessorType.VEC2:
                    return componentSize * 2;
                case AccessorType.VEC3:
                    return componentSize * 3;
                case AccessorType.VEC4:
                case AccessorType.MAT2:
                    return componentSize * 4;
                case AccessorType.MAT3:
                    return componentSize * 9;
                case AccessorType.MAT4:
                    return componentSize * 16;
                // Any shape not listed throws, as an unknown component type does above.
                default:
                    throw new InvalidOperationException();
            }
        }

        /// <summary>
        /// Widens one element's components to doubles and folds them into the running bounds.
        /// Traced example: writing (3, 7) and then (5, 1) leaves min at [3, 1], max at [5, 7] and
        /// count at 2.
        /// </summary>
        private void AddElement(params double[] values)
        {
            // Seeding with double.MaxValue makes the first element's values replace every slot.
            if (min == null)
            {
                min = new double[values.Length];
                for (var i = 0; i < min.Length; ++i)
                    min[i] = double.MaxValue;
            }
            // double.MinValue is the most negative double, so any first value becomes the starting
            // maximum.
            if (max == null)
            {
                max = new double[values.Length];
                for (var i = 0; i < max.Length; ++i)
                    max[i] = double.MinValue;
            }
            // Guards against an element with a different number of components from the first one.
            // This throws before count is incremented.
            if (min.Length != values.Length)
                throw new InvalidOperationException();
            for (var i = 0; i < values.Length; ++i)
            {
                min[i] = Math.Min(min[i], values[i]);
                max[i] = Math.Max(max[i], values[i]);
            }
            ++count;
        }
    }
}
