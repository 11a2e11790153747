/*
 * Reads ints, uints, doubles and floats sequentially from unmanaged memory, moving an internal
 * pointer past each value read. The stream holds no length, so callers supply counts that match
 * the layout in memory.
 */
using System;
using System.Runtime.InteropServices;

namespace eLiteMap.Shared.Engine
{
    public class UnsafeInputStream
    {
        IntPtr _ptr;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public UnsafeInputStream(IntPtr ptr)
        {
            _ptr = ptr;
        }

        /// <summary>
        /// ポインタから得られる数値入力ストリーム
        /// </summary>
        public int ReadInt32()
		{
			// Each read advances by the size of the value, so calls must follow the order in which
			// the data was laid out.
			int num = Marshal.ReadInt32(_ptr);
			this._ptr = IntPtr.Add(this._ptr, 4);
			return num;
		}

        /// <summary>
        /// ポインタから得られる数値入力ストリーム
        /// </summary>
        public int[] ReadInt32Array(int count)
		{
			// A count of 5 copies 20 bytes and moves the pointer 20 bytes ahead.
			int[] array = new int[count];
			Marshal.Copy(this._ptr, array, 0, count);
			this._ptr = IntPtr.Add(this._ptr, count * 4);
			return array;
        }

		/// <summary>
		/// ポインタから得られる数値入力ストリーム(符号無し)
		/// </summary>
		public uint[] ReadUInt32Array(int count)
		{
			int[] array = new int[count];
			Marshal.Copy(this._ptr, array, 0, count);
			this._ptr = IntPtr.Add(this._ptr, count * 4);
			// The bits are copied as int and then converted to uint.
			return ArrayConverter.ToUnsigned(array);
		}

        /// <summary>
        /// ポインタから得られる数値入力ストリーム(double single)
        /// </summary>
        public double ReadDouble(int count)
		{
			// Reads a single double through a one-element array, advancing 8 bytes.
			return ReadDoubleArray(1)[0];
		}

		/// <summary>
		/// ポインタから得られる数値入力ストリーム(double)
		/// </summary>
		public double[] ReadDoubleArray(int count)
		{
			double[] array = new double[count];
			Marshal.Copy(this._ptr, array, 0, count);
			this._ptr = IntPtr.Add(this._ptr, count * 8);
			return array;
		}

		/// <summary>
		/// ポインタから得られる数値入力ストリーム(float)
		/// </summary>
		public float[] ReadSingles(int count)
		{
			float[] array = new float[count];
			Marshal.Copy(this._ptr, array, 0, count);
			// Moves forward 4 bytes per float.
			this._ptr = IntPtr.Add(this._ptr, count * 4);
			return array;
		}

		public int[] ReadInt32s(int count) => ReadInt32Array(count);

		public double[] ReadDoubles(int count) => ReadDoubleArray(count);
	}
}
