/*
 * Lets native code call a managed IPropertyQualifier through one shared thiscall function pointer.
 * CreateHandle pins the qualifier with a normal GC handle that is bound to that pointer, and
 * FreeHandle releases it. Inside Qualify, exceptions are reported and become a zero pointer.
 */
using Alravex.eLiteMap.Common;
using System;
using System.Runtime.InteropServices;

internal class NativeCallbackBridge
{
    [UnmanagedFunctionPointer(CallingConvention.ThisCall)]
    private delegate IntPtr NativeCallback(IntPtr qualifierHandle, IntPtr name, IntPtr properties);

    private static readonly IntPtr qualifyCallback = NativeHandles.CreateFunctionPointer(new NativeCallback(Qualify)).Build();

    private static IntPtr Qualify(IntPtr qualifierHandle, IntPtr name, IntPtr properties)
    {
        try
        {
            IPropertyQualifier qualifier = NativeHandles.GetGCHandle<IPropertyQualifier>(qualifierHandle);
            // The property bag wrapper is disposed as soon as the qualifier returns. The
            // qualifier's string result is converted to a native string.
            using (NativePropertyBag propertyBag = HandleExtensions.ToObject<NativePropertyBag>(properties))
            {
                return NativeMarshaller.ToNativeString(qualifier.Qualify(NativeStringReader.Read(name), propertyBag));
            }
        }
        catch (Exception e)
        {
            ExceptionReporter.Report(NativeRuntime.GetBridge(), e);
            return IntPtr.Zero;
        }
    }

    public static IntPtr CreateHandle(IPropertyQualifier qualifier)
    {
        if (qualifier == null)
        {
            return IntPtr.Zero;
        }
        // A null qualifier yields a zero handle, and FreeHandle ignores zero handles.
        return NativeHandles.AllocateHandle(qualifier, qualifyCallback, GCHandleType.Normal);
    }

    public static void FreeHandle(IntPtr handle)
    {
        if (handle != IntPtr.Zero)
        {
            GcHandleReleaser.Release(handle);
        }
    }
}
