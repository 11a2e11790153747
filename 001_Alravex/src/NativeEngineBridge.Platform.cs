using System;
using System.Reflection;
using System.Runtime.InteropServices;

internal partial class NativeEngineBridge
{
    [UnmanagedFunctionPointer(NativeLoader.CallConvention)]
    private delegate IntPtr EntryLookup(IntPtr self, [MarshalAs(UnmanagedType.LPStr)] string name);

    private NativeEngineBridge.SubmitUIntFn authorizePlatformFn;

    /// <summary>
    /// Binds the bridge to the platform object that loadPlatformFactory returned.
    /// </summary>
    /// <remarks>
    /// The entry table read here is the engine's side of the contract:
    /// - platform points to the platform object. Its first pointer-sized slot holds a ThisCall
    ///   function IntPtr getEntry(IntPtr platform, const char* name).
    /// - For every delegate field of this class that calls into the engine (all of them except
    ///   renderCallback and eventCallback), getEntry is called once with the field's name, exactly
    ///   as declared (for example "mpl", "getDoubleProc", "readDoubleFn", "errorCodeGetter",
    ///   "authorizePlatformFn"), as a NUL-terminated ANSI string.
    /// - getEntry returns the ThisCall function pointer of that entry, whose signature is the
    ///   field's delegate type: the platform pointer first, then the arguments. IntPtr.Zero means
    ///   the engine has no such entry; the field then stays null.
    /// - Every entry is later called with platform as its first argument (nativeHandle).
    /// </remarks>
    public NativeEngineBridge(IntPtr platform)
    {
        nativeHandle = platform;
        EntryLookup getEntry = ResolveDelegate<EntryLookup>(Marshal.ReadIntPtr(platform));
        MethodInfo resolve = typeof(NativeEngineBridge).GetMethod(nameof(ResolveDelegate), BindingFlags.NonPublic | BindingFlags.Static);
        foreach (FieldInfo field in typeof(NativeEngineBridge).GetFields(BindingFlags.Instance | BindingFlags.NonPublic))
        {
            if (!typeof(Delegate).IsAssignableFrom(field.FieldType) || field.FieldType == typeof(RenderCallback) || field.FieldType == typeof(EventCallback))
                continue;
            IntPtr entry = getEntry(platform, field.Name);
            if (entry != IntPtr.Zero)
                field.SetValue(this, resolve.MakeGenericMethod(field.FieldType).Invoke(null, new object[] { entry }));
        }

        RegisterRenderCallback();
        RegisterEventCallback();
    }

    /// <summary>
    /// Hands the licence value to the platform. NativeLoader.Api calls it once after a licence is
    /// set.
    /// </summary>
    public void authorizePlatform(uint license)
    {
        try
        {
            authorizePlatformFn(nativeHandle, license);
        }
        finally
        {
            CallScopeReleaser.Release(this);
        }
    }
}
