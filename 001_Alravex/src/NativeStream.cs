/*
 * Adapts a native stream object to System.IO.Stream so that serialization code can hand it back to
 * native calls by handle. The constructor wraps the handle once through NativeWrapperFactory.
 * Every read, write, flush and position query then goes to NativeRuntime.Current with that wrapped
 * object. The stream is forward-only: seeking, Length and SetLength throw NotSupportedException,
 * and assigning Position has no effect.
 */
using Alravex.eLiteMap.Engine;
using Alravex.eLiteMap.IO;
using System;
using System.IO;

[TypeCodeAttribute(1000)]
internal class NativeStream : Stream
{
    /// <summary>
    /// Wrapped native stream shared by every operation; released in Dispose.
    /// </summary>
    private RefCountedNativeObject _savePtr;

    internal NativeStream(IntPtr handle)
    {
        _savePtr = NativeWrapperFactory.Wrap(handle);
    }

    public override bool CanRead
    {
        get
        {
            return true;
        }
    }

    public override bool CanSeek
    {
        get
        {
            return false;
        }
    }

    public override bool CanWrite
    {
        get
        {
            return true;
        }
    }

    public override void Flush()
    {
        NativeRuntime.Current.ResetObject3(_savePtr);
    }

    public override long Length
    {
        get
        {
            throw new NotSupportedException();
        }
    }

    public override long Position
    {
        get
        {
            return NativeRuntime.Current.GetObjectSlot(_savePtr);
        }
        set
        {
        }
    }

    /// <summary>
    /// Asks the native side for up to count bytes and copies whatever array it returns into the
    /// buffer at offset. The returned array's length is reported as the number read, so a shorter
    /// array means a short read.
    /// </summary>
    public override int Read(byte[] buffer, int offset, int count)
    {
        byte[] data = NativeRuntime.Current.ReadObjectBytes(_savePtr, count);
        Array.Copy(data, 0, buffer, offset, data.Length);
        return data.Length;
    }

    public override long Seek(long offset, SeekOrigin origin)
    {
        throw new NotSupportedException();
    }

    public override void SetLength(long value)
    {
        throw new NotSupportedException();
    }

    public override void Write(byte[] buffer, int offset, int count)
    {
        NativeRuntime.Current.WriteObjectBytes(_savePtr, buffer, offset, count);
    }

    /// <summary>
    /// Runs the base Dispose first, then releases the wrapped native object only on the disposing
    /// path; finalization alone does not release it here.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        base.Dispose(disposing);
        if (disposing)
        {
            WatcherHandleReleaser.Release(_savePtr);
        }
    }

    /// <summary>
    /// Converts the wrapped object back to a raw handle on each access instead of storing the
    /// handle passed to the constructor.
    /// </summary>
    public IntPtr Handle
    {
        get
        {
            return NativeHandleConverter.ToHandle(_savePtr);
        }
    }

    public RefCountedNativeObject NativeObject
    {
        get
        {
            return _savePtr;
        }
    }
}
