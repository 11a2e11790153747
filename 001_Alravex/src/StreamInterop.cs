/*
 * Exposes a .NET Stream to native code as a COM-style object, a pointer to one shared table of
 * ThisCall function pointers. Each entry turns the instance pointer back into the Stream through
 * its GC handle and forwards the call. Exceptions are caught and passed to ExceptionReporter, and
 * the entry then returns 0 or false, so native code sees a default value rather than an unwound
 * stack. GetStreamHandle is the entry point, and the table's last entry releases the handle.
 */
using System;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;

static class StreamInterop
{
    /// <summary>
    /// The table is positional and follows the Add chain in the static constructor, so reordering
    /// these delegates or the chain changes which function each slot reaches.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.ThisCall)]
    delegate void SeekDelegate(IntPtr instance, long _offset, SeekOrigin origin);


    [UnmanagedFunctionPointer(CallingConvention.ThisCall)]
    delegate UInt64 PositionDelegate(IntPtr instance);

    [UnmanagedFunctionPointer(CallingConvention.ThisCall)]
    delegate void WriteDelegate(IntPtr instance, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 2)] byte[] ptrToFirstBytes, int count);

    [UnmanagedFunctionPointer(CallingConvention.ThisCall)]
    delegate uint ReadDelegate(IntPtr instance, IntPtr ptrToFirstBytes, int count);


    [UnmanagedFunctionPointer(CallingConvention.ThisCall)]
    delegate void WriteReversedDelegate(IntPtr instance, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 2)] byte[] ptrToFirstBytes, int count);

    [UnmanagedFunctionPointer(CallingConvention.ThisCall)]
    delegate uint ReadReversedDelegate(IntPtr instance, IntPtr ptrToFirstBytes, int count);

    [UnmanagedFunctionPointer(CallingConvention.ThisCall)]
    delegate void FlushDelegate(IntPtr instance);

    [UnmanagedFunctionPointer(CallingConvention.ThisCall)]
    delegate bool AlwaysFalseDelegate(IntPtr instance);
    [UnmanagedFunctionPointer(CallingConvention.ThisCall)]
    delegate bool CanSeekDelegate(IntPtr instance);

    [UnmanagedFunctionPointer(CallingConvention.ThisCall)]
    delegate void ReleaseDelegate(IntPtr instance);



    /// <summary>
    /// Built once and shared by every stream handle that GetStreamHandle returns.
    /// </summary>
    static readonly IntPtr _vTable;


    static StreamInterop()
    {
        // Ten slots in fixed order: seek, position, write, read, reversed write, reversed read,
        // flush, the always-false query, CanSeek and release.
        _vTable = DelegatePointerFactory.CreateVTable(
            NativeHandles.CreateFunctionPointer<SeekDelegate>(MarshalSeekF)
                .Add<PositionDelegate>(MarshalGetPositionF)
                .Add<WriteDelegate>(MarshalWrite1F)
                .Add<ReadDelegate>(MarshalRead1F)
                .Add<WriteReversedDelegate>(MarshalWrite2F)
                .Add<ReadReversedDelegate>(MarshalRead2F)
                .Add<FlushDelegate>(MarshalFlushF)
                .Add<AlwaysFalseDelegate>(MarshalIsExtF)
                .Add<CanSeekDelegate>(MarshalGetCanSeekF)
                .Add<ReleaseDelegate>(MarshalDisposeF)
        );

    }

    /// <summary>
    /// The new position that Seek returns is discarded; native code must ask again through the
    /// position slot.
    /// </summary>
    static void MarshalSeekF(IntPtr instance, long _offset, SeekOrigin origin)
    {

        try
        {
            var stream = NativeHandles.GetGCHandle<Stream>(instance);
            stream.Seek(_offset, origin);
        }
        catch (Exception e)
        {
            ExceptionReporter.Report(NativeRuntime.GetBridge(), e);
        }

    }
    
    static UInt64 MarshalGetPositionF(IntPtr instance)
    {
        try
        {
            return (UInt64)NativeHandles.GetGCHandle<Stream>(instance).Position;
        }
        catch (Exception e)
        {
            ExceptionReporter.Report(NativeRuntime.GetBridge(), e);
            // A failure returns 0, which native code cannot tell apart from a real position of 0.
            return 0;
        }
    }

    /// <summary>
    /// SizeParamIndex 2 sizes the marshalled array from count, so its Length equals count, and
    /// writing the whole array writes count bytes.
    /// </summary>
    static void MarshalWrite1F(IntPtr instance, byte[] ptrToFirstBytes, int count )
    {
        if (count == 0 || ptrToFirstBytes.Length == 0)
            return;

        try
        {
            NativeHandles.GetGCHandle<Stream>(instance).Write(ptrToFirstBytes, 0, ptrToFirstBytes.Length);
        }
        catch (Exception e)
        {
            ExceptionReporter.Report(NativeRuntime.GetBridge(), e);
        }

    }

    /// <summary>
    /// Reads into a temporary buffer and copies only the bytes actually read; for example count 8
    /// with 3 bytes left copies 3 and returns 3.
    /// </summary>
    static UInt32 MarshalRead1F(IntPtr instance, IntPtr ptrToFirstBytes, int count)
    {
        if (count == 0)
            return 0;

        try
        {
            // A negative count throws here, is caught, and yields 0.
            byte[] bytes = new byte[count];
            int bytesRead =
                NativeHandles.GetGCHandle<Stream>(instance).Read(bytes, 0, count);

            CopyToNative(ptrToFirstBytes, bytesRead, bytes);
            
            return (UInt32)bytesRead;
        }
        catch (Exception e)
        {
            ExceptionReporter.Report(NativeRuntime.GetBridge(), e);
            return 0;
        } 
    }

    /// <summary>
    /// Reverses the whole array before writing, so {1,2,3} reaches the stream as {3,2,1}; unlike
    /// the other write, a count of 0 is not short-circuited and simply writes nothing.
    /// </summary>
    static void MarshalWrite2F(IntPtr instance, byte[] ptrToFirstBytes, int count)
    {
        try
        {
            NativeHandles.GetGCHandle<Stream>(instance).Write(ptrToFirstBytes.Reverse().ToArray(), 0, count);
        }
        catch (Exception e)
        {
            ExceptionReporter.Report(NativeRuntime.GetBridge(), e);
        }
    }

    /// <summary>
    /// Reads count bytes and hands them back reversed. After a short read only the bytesRead
    /// bytes that were read are reversed and copied back.
    /// </summary>
    static UInt32 MarshalRead2F(IntPtr instance, IntPtr ptrToFirstBytes, int count)
    {
        if (count == 0)
            return 0;

        try
        {
            // For example count 4 with only {a,b} read sends {b,a} to native memory and returns 2.
            byte[] bytes = new byte[count];
            int bytesRead =
                NativeHandles.GetGCHandle<Stream>(instance).Read(bytes, 0, count);

            //reverse
            Marshal.Copy(bytes.Take(bytesRead).Reverse().ToArray(), 0, ptrToFirstBytes, bytesRead);
            return (UInt32)bytesRead;
        }
        catch (Exception e)
        {
            ExceptionReporter.Report(NativeRuntime.GetBridge(), e);
            return 0;
        }
    }
    

    static void MarshalFlushF(IntPtr instance)
    {
        try
        {
            NativeHandles.GetGCHandle<Stream>(instance).Flush();
        }
        catch (Exception e)
        {
            ExceptionReporter.Report(NativeRuntime.GetBridge(), e);
        }
    }

    /// <summary>
    /// Always reports false without touching the stream.
    /// </summary>
    static bool MarshalIsExtF(IntPtr instance)
    {
        return false;
    }


    static bool MarshalGetCanSeekF(IntPtr instance)
    {
        try
        {
            return NativeHandles.GetGCHandle<Stream>(instance).CanSeek;
        }
        catch (Exception e)
        {
            ExceptionReporter.Report(NativeRuntime.GetBridge(), e);
            return false;
        }
    }

    /// <summary>
    /// The only entry without a try/catch, so a failure in the release propagates.
    /// </summary>
    static void MarshalDisposeF(IntPtr instance)
    {
        GcHandleReleaser.CallFreeHandle(instance);
    }

    /// <summary>
    /// Copies the first count bytes, so count must not exceed the array's length.
    /// </summary>
    static void CopyToNative(IntPtr destination, int count, byte[] bytes)
    {
        Marshal.Copy(bytes, 0, destination, count);
    }

    public static IntPtr GetStreamHandle(Stream stream)
    {
        // The requested handle type is weak, so the handle does not keep the stream alive; the
        // caller must hold its own reference for as long as native code uses the pointer.
        return GcHandleAllocator.CreateCOMObject(stream, _vTable, GCHandleType.WeakTrackResurrection);
    }
}
