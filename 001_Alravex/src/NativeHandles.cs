/*
 * Bridges managed objects and delegates to native code through unmanaged memory blocks.
 * AllocateHandle writes a two-pointer block holding a callback pointer and a GCHandle for the
 * target. GetGCHandle reads the second slot back, and FreeHandle releases both the handle and the
 * block. FunctionPointerBuilder collects delegate function pointers and copies them into one
 * unmanaged array.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using eLiteMap.Shared;

/// <summary>
/// インターオペラビリティ関係のユーティリティクラスを提供します
/// </summary>
internal static class NativeHandles
{
    /// <summary>
    /// 委譲の生成
    /// </summary>
    public static FunctionPointerBuilder CreateFunctionPointer<T>(T handler)
    {
        return new FunctionPointerBuilder().AddDelegate(handler);
    }

    /// <summary>
    /// 委譲の生成
    /// </summary>
    public static GCHandle GetGCHandle(IntPtr ptr)
    {
        // Reads the pointer at offset IntPtr.Size, which is the second slot written by
        // AllocateHandle, so ptr must point to such a block.
        return GCHandle.FromIntPtr(Marshal.ReadIntPtr(ptr, IntPtr.Size));
    }

    /// <summary>
    /// 委譲の生成
    /// </summary>
    public static T GetGCHandle<T>(IntPtr ptr) where T : class
    {
        var a = GetGCHandle(ptr);
        return a.Target as T;
    }

    /// <summary>
    /// 委譲の生成
    /// </summary>
    public static IntPtr AllocateHandle(object target, IntPtr callback, GCHandleType gcHandleType = GCHandleType.Normal)
    {
        GCHandle gcHandle = GCHandle.Alloc(target, gcHandleType);
        // Block layout is slot 0 for the callback and slot 1 for the GCHandle, which is 16 bytes
        // on 64-bit.
        IntPtr nativeInfoPtr = Marshal.AllocHGlobal(IntPtr.Size * 2);
        Marshal.WriteIntPtr(nativeInfoPtr, callback);
        Marshal.WriteIntPtr(nativeInfoPtr, IntPtr.Size, GCHandle.ToIntPtr(gcHandle));
        return nativeInfoPtr;
    }

    /// <summary>
    /// 委譲の解放
    /// </summary>
    public static void FreeHandle(IntPtr ptr)
    {
        if (ptr == IntPtr.Zero) throw new ArgumentException(Localized.InteropUtility_ErrorNullDelegate);

        // The handle is freed before the block because its value is read out of that block.
        var gcHandle = GetGCHandle(ptr);
        if (gcHandle.IsAllocated)
            gcHandle.Free();


        Marshal.FreeHGlobal(ptr);
    }

    /// <summary>
    /// ネイティブ側に渡す関数ポインタの配列を作成するためのクラス
    /// </summary>
    public class FunctionPointerBuilder
    {
        /// <summary>
        /// Because the stack is static, every delegate passed in stays referenced, and so does its
        /// function pointer.
        /// </summary>
        static ConcurrentStack<object> delegateStack = new ConcurrentStack<object>();
        List<IntPtr> ptrList = new List<IntPtr>();

        public FunctionPointerBuilder AddDelegate<T>(T handler)
        {
            delegateStack.Push(handler);

            IntPtr callbackIntPtr = Marshal.GetFunctionPointerForDelegate(handler);

            ptrList.Add(callbackIntPtr);

            return this;
        }

        public FunctionPointerBuilder Add<T>(T handler) => AddDelegate(handler);

        public FunctionPointerBuilder AddCallback<T>(T handler) => AddDelegate(handler);

        public IntPtr Build()
        {
            // On 64-bit, three delegates give a 24-byte array. The caller owns it and releases it
            // with Marshal.FreeHGlobal.
            var nativeInfoPtr = Marshal.AllocHGlobal(ptrList.Count* IntPtr.Size);
            var offset = 0;
            foreach (IntPtr ptr in this.ptrList)
            {
                Marshal.WriteIntPtr(nativeInfoPtr, offset, ptr);
                offset += IntPtr.Size;
            }
            return nativeInfoPtr;
        }
    }
}
