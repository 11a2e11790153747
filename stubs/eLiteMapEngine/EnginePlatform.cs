// A stand-in for the Windows-only native engine eLiteMap_WINDOWS.dll. It is not the engine: it
// computes nothing. It only hands the library's bridge an entry table to bind, so that the
// library's own code around the engine calls can run on a machine without the engine (the tests).
// Entries that return a pointer hand out a new handle (a fresh zeroed block, which also reads as
// an empty string or array), the memory entries really allocate and free, the error entries
// report no error, and every other entry does nothing and returns its type's default.
// It opens no licence: nothing here touches the licence state.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Runtime.InteropServices;

namespace eLiteMapEngine
{
    /// <summary>
    /// The platform object that the engine's loadPlatformFactory export returns, as the bridge's
    /// constructor reads it: its first pointer-sized slot holds getEntry(platform, name), which
    /// returns the entry for the bridge's delegate field of that name.
    /// </summary>
    public static class EnginePlatform
    {
        private const int HandleSize = 64;

        // The bridge's names for the engine's allocator (AllocateMem, MemFree) and its error state.
        private const string AllocateEntry = "queryPointerFn";
        private const string FreeEntry = "releasePointerFn";
        private const string ErrorCodeEntry = "errorCodeGetter";
        private const string ErrorMessageEntry = "errorMessageGetter";

        private static readonly Type BridgeType = typeof(Alravex.eLiteMap.SDK).Assembly.GetType("NativeEngineBridge", true);

        // Native code holds only the function pointers; the delegates behind them stay here.
        private static readonly List<Delegate> Entries = new List<Delegate>();

        private static IntPtr platform;

        /// <summary>
        /// The platform pointer to build a NativeEngineBridge on; the same one on every call.
        /// </summary>
        public static IntPtr LoadPlatformFactory()
        {
            lock (Entries)
            {
                if (platform == IntPtr.Zero)
                {
                    // Built as the bridge's own EntryLookup type: a pointer made from a managed
                    // delegate comes back to the bridge as that same delegate, not as a new one.
                    Type lookupType = BridgeType.GetNestedType("EntryLookup", BindingFlags.NonPublic);
                    Delegate getEntry = Delegate.CreateDelegate(lookupType, typeof(EnginePlatform).GetMethod(nameof(GetEntry), BindingFlags.NonPublic | BindingFlags.Static));
                    Entries.Add(getEntry);
                    platform = Marshal.AllocHGlobal(IntPtr.Size);
                    Marshal.WriteIntPtr(platform, Marshal.GetFunctionPointerForDelegate(getEntry));
                }
                return platform;
            }
        }

        private static IntPtr GetEntry(IntPtr self, string name)
        {
            FieldInfo field = BridgeType.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            if (field == null || !typeof(Delegate).IsAssignableFrom(field.FieldType) || field.FieldType.IsGenericType)
                return IntPtr.Zero;

            Delegate entry = CreateEntry(name, field.FieldType);
            lock (Entries)
                Entries.Add(entry);
            return Marshal.GetFunctionPointerForDelegate(entry);
        }

        private static Delegate CreateEntry(string name, Type delegateType)
        {
            MethodInfo invoke = delegateType.GetMethod("Invoke");
            ParameterExpression[] parameters = invoke.GetParameters().Select(p => Expression.Parameter(p.ParameterType, p.Name)).ToArray();
            Type result = invoke.ReturnType;

            Expression body;
            if (name == AllocateEntry)
                body = Expression.Call(typeof(Marshal).GetMethod(nameof(Marshal.AllocHGlobal), new[] { typeof(int) }), parameters[1]);
            else if (name == FreeEntry)
                body = Expression.Call(typeof(Marshal).GetMethod(nameof(Marshal.FreeHGlobal)), parameters[1]);
            else if (name == ErrorCodeEntry || name == ErrorMessageEntry || result != typeof(IntPtr))
                body = Expression.Default(result);
            else
                body = Expression.Call(typeof(EnginePlatform).GetMethod(nameof(NewHandle), BindingFlags.NonPublic | BindingFlags.Static));

            return Expression.Lambda(delegateType, body, parameters).Compile();
        }

        private static IntPtr NewHandle()
        {
            IntPtr handle = Marshal.AllocHGlobal(HandleSize);
            Marshal.Copy(new byte[HandleSize], 0, handle, HandleSize);
            return handle;
        }
    }
}
