/*
 * Writes ints, doubles and arrays of them back to back into unmanaged memory, advancing a cursor
 * by each value's size. With a zero pointer nothing is written, but the cursor still moves. A
 * first pass can therefore measure the size needed before a real buffer is allocated.
 */
using System;
using System.Runtime.InteropServices;

/// <summary>
/// ポインタへ出力するストリーム機能を提供します
/// </summary>
class UnsafeOutputStream
{
    //出力先のポインタ
    readonly IntPtr _ptr;

    //現在の書き込み位置
    IntPtr _offsetPtr;

    /// <summary>
    /// コンストラクタ
    /// </summary>
    public UnsafeOutputStream(IntPtr ptr)
    {
        _ptr = ptr;
        _offsetPtr = _ptr;
    }

    /// <summary>
    /// データの書き込みを行う
    /// </summary>
    /// <param name="value">書き込む値</param>
    public void Write(int value)
    {            
        // Skipping the write on a zero base while still advancing keeps BytesWritten correct for
        // sizing.
        if (_ptr != IntPtr.Zero)
        {
            Marshal.WriteInt32(_offsetPtr, value);
        }
        _offsetPtr = IntPtr.Add(_offsetPtr, 4);
    }

    /// <summary>
    /// データの書き込みを行う
    /// </summary>
    /// <param name="value">書き込む値</param>
    public void Write(double value)
    {
        if (_ptr != IntPtr.Zero)
        {
            double[] array = new double[1];
            array[0] = value;
            Marshal.Copy(array, 0, this._offsetPtr, 1);
        }
        _offsetPtr = IntPtr.Add(_offsetPtr, 8);
    }

    /// <summary>
    /// データの書き込みを行う
    /// </summary>
    /// <param name="value">書き込む値</param>
    public void Write(int[] value)
    {
        if (_ptr != IntPtr.Zero)
        {
            Marshal.Copy(value, 0, _offsetPtr, value.Length);
        }
        _offsetPtr = IntPtr.Add(_offsetPtr, 4 * value.Length);
    }

    /// <summary>
    /// データの書き込みを行う
    /// </summary>
    /// <param name="value">書き込む値</param>
    public void Write(uint[] value)
    {
        if (_ptr != IntPtr.Zero)
        {
            // The uint values are converted to int for Marshal.Copy, which has no uint overload,
            // and each still takes 4 bytes.
            Marshal.Copy(ArrayConverter.ToSigned(value), 0, _offsetPtr, value.Length);
        }
        _offsetPtr = IntPtr.Add(_offsetPtr, 4 * value.Length);
    }

    /// <summary>
    /// データの書き込みを行う
    /// </summary>
    /// <param name="value">書き込む値</param>
    public void Write(double[] value)
    {
        if (_ptr != IntPtr.Zero)
        {
            Marshal.Copy(value, 0, _offsetPtr, value.Length);
        }
        _offsetPtr = IntPtr.Add(_offsetPtr, 8 * value.Length);
    }

	/// <summary>
	/// 使用したデータサイズを取得します
	/// </summary>
	public int BytesWritten
	{
		// This is the distance from the base to the cursor. For example, one int, one double and a
		// three-element int array give 4+8+12 = 24.
		get { return (int)(_offsetPtr.ToInt64() - _ptr.ToInt64()); }
	}
}
