using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;

internal static class NativeLoader
{
    /// <summary>
    /// A shared numeric offset for native library codes.
    /// </summary>
    public const int LibraryOffset = 1000000;

    /// <summary>
    /// ThisCall is the calling convention shared by native calls that use it.
    /// </summary>
    public const CallingConvention CallConvention = CallingConvention.ThisCall;

    private static NativeEngineBridge _api;

    private delegate IntPtr NativeEntryDelegate();

    [DllImport("kernel32.dll", SetLastError = true)]
    private static extern IntPtr LoadLibrary(string libname);

    [DllImport("kernel32.dll")]
    private static extern IntPtr GetProcAddress(IntPtr hModule, string procName);

    static NativeLoader()
    {
        // Choose readable platform specific name.
        var runtimeDLLName = "eLiteMap_WINDOWS";

        // A 4-byte pointer means a 32-bit process, which loads the -x86 build of the library.
        if (IntPtr.Size == 0x04)
            runtimeDLLName += "-x86.dll";
        else
            runtimeDLLName += ".dll";

        // Load the native runtime library.
        var librarys = LoadLibrary(Path.Combine(Path.GetDirectoryName(Assembly.GetCallingAssembly().Location), runtimeDLLName));
        if (librarys == IntPtr.Zero)
        {
            // If we couldn't find it there we try to load the runtime lib from the execution directory.
            librarys = LoadLibrary(runtimeDLLName);
            if (librarys == IntPtr.Zero)
                throw new Exception("Native runtime library can not be loaded. Unable to continue.");
        }

        // Load the platform factory out of the native runtime library.
        var platformFactoryfunction_pointer = GetProcAddress(librarys, "loadPlatformFactory");
        // No null check is made on the procedure address before the delegate is built from it.
        var loadPlatformFactory = Marshal.GetDelegateForFunctionPointer<NativeEntryDelegate>(platformFactoryfunction_pointer);

        // Goes through the private setter, so the licence check in the getter does not run during
        // initialization.
        Api = new NativeEngineBridge(loadPlatformFactory());
    }

    public static NativeEngineBridge Api
    {
        get
        {
            // Every API access checks the licence; the platform is authorized lazily on the first
            // access after a licence is set.
            if (!Licensing.HasAccess)
                throw new UnauthorizedAccessException("The platform can not be accessed without a license. Set the platform's license before accessing it.");
            if (Licensing.AuthorizationPending)
            {
                _api.authorizePlatform(Licensing._platformLicense);
                // The flag is cleared only after authorizePlatform returns, so if it throws, the
                // next access tries again.
                Licensing.AuthorizationPending = false;
            }
            return _api;
        }
        private set { _api = value; }
    }
}

/// <summary>
/// Defines a set of resource names contained in the calling assembly.
/// </summary>
internal static class EmbeddedResources
{
    private static Assembly _assembly;
    private static string[] _resourceNames;

    private static Assembly _Assembly
    {
        get { return _assembly ?? (_assembly = typeof(EmbeddedResources).GetTypeInfo().Assembly); }
    }

    /// <summary>
    /// Gets an array of the resource names.
    /// </summary>
    /// <value>The resource names.</value>
    private static string[] _ResourceNames
    {
        get { return _resourceNames ?? (_resourceNames = _Assembly.GetManifestResourceNames()); }
    }

    /// <summary>
    /// Gets the stream that contains the named resource file.
    /// </summary>
    /// <param name="resource">The resource name.</param>
    /// <returns>The resource <see cref="Stream"/> if found, otherwise null.</returns>
    public static Stream OpenResource(string resource)
    {
        if (_ResourceNames == null) return null;
        // Matches by substring, so the first resource name that contains the text is returned.
        var name = _ResourceNames.FirstOrDefault(resourceName => resourceName.Contains(resource));
        return name != null ? _Assembly.GetManifestResourceStream(name) : null;
    }
}
