/*
 * Forwards value-format, serialization, stream and directory-watcher calls to single members of
 * NativeEngineBridge, returning each result unchanged. The classes in the Implementation namespace
 * take the bridge as an explicit argument. The Module.JNI members instead fetch it from
 * NativeRuntime.GetBridge() on each call. A typical path starts when a Create method returns the
 * handle for a new format. Its properties are then read and written through get_/set_ pairs, and a
 * value reaches text through ValueConverter. Nothing here holds state, so every read goes to the
 * bridge.
 */
using System;
using System.IO;
using Alravex.eLiteMap.Engine;

// The value-format, serialization and directory-watcher entries under the names the IO files call
// them by. They are the format block of NativeEngineBridge.8.cs: each format's create slot is
// followed by its property slots in the order the format class declares them.

namespace Alravex.eLiteMap.IO.Implementation
{
    /// <summary>
    /// Create passes only the bridge, so the handle it returns comes wholly from the bridge call.
    /// Each property of NativeMethods is a get_/set_ pair routed to a matching Get/Set or Is/Set
    /// pair on the bridge.
    /// </summary>
    internal static class NumericFormatImp
    {
        public static IntPtr Create(NativeEngineBridge bridge) => bridge.GetSessionCount();

        internal static class NativeMethods
        {
            /// <summary>
            /// The int options pass the value through with no range check or conversion here, so
            /// any value the caller gives reaches the bridge as is.
            /// </summary>
            public static int get_AlignmentOption(NativeEngineBridge bridge, NumericFormat format) => bridge.GetObjectWeight(format);

            public static void set_AlignmentOption(NativeEngineBridge bridge, NumericFormat format, int value) => bridge.SetObjectWeight(format, value);

            public static int get_AlignmentWidth(NativeEngineBridge bridge, NumericFormat format) => bridge.GetObjectRank(format);

            public static void set_AlignmentWidth(NativeEngineBridge bridge, NumericFormat format, int value) => bridge.SetObjectRank(format, value);

            public static int get_RoundingOption(NativeEngineBridge bridge, NumericFormat format) => bridge.GetObjectGroup(format);

            public static void set_RoundingOption(NativeEngineBridge bridge, NumericFormat format, int value) => bridge.SetObjectGroup(format, value);

            public static int get_RoundingValue(NativeEngineBridge bridge, NumericFormat format) => bridge.GetObjectOrder(format);

            public static void set_RoundingValue(NativeEngineBridge bridge, NumericFormat format, int value) => bridge.SetObjectOrder(format, value);

            /// <summary>
            /// The boolean options go to Is/Set bridge pairs, which return bool directly, so no
            /// int-to-bool conversion happens in this class.
            /// </summary>
            public static bool get_ShowPlusSign(NativeEngineBridge bridge, NumericFormat format) => bridge.IsObjectActive(format);

            public static void set_ShowPlusSign(NativeEngineBridge bridge, NumericFormat format, bool value) => bridge.SetObjectActive(format, value);

            public static bool get_UseSeparator(NativeEngineBridge bridge, NumericFormat format) => bridge.IsObjectDirty(format);

            public static void set_UseSeparator(NativeEngineBridge bridge, NumericFormat format, bool value) => bridge.SetObjectDirty(format, value);

            public static bool get_ZeroPad(NativeEngineBridge bridge, NumericFormat format) => bridge.IsObjectHidden(format);

            public static void set_ZeroPad(NativeEngineBridge bridge, NumericFormat format, bool value) => bridge.SetObjectHidden(format, value);
        }
    }

    /// <summary>
    /// Two int properties, each forwarded to its own Get/Set bridge pair like the numeric ones;
    /// nothing ties FractionOption and FractionFactor together here.
    /// </summary>
    internal static class FractionFormatImp
    {
        public static IntPtr Create(NativeEngineBridge bridge) => bridge.GetSessionState();

        internal static class NativeMethods
        {
            public static int get_FractionOption(NativeEngineBridge bridge, FractionFormat format) => bridge.GetObjectPriority(format);

            public static void set_FractionOption(NativeEngineBridge bridge, FractionFormat format, int value) => bridge.SetObjectPriority(format, value);

            public static int get_FractionFactor(NativeEngineBridge bridge, FractionFormat format) => bridge.GetObjectLevel(format);

            public static void set_FractionFactor(NativeEngineBridge bridge, FractionFormat format, int value) => bridge.SetObjectLevel(format, value);
        }
    }

    /// <summary>
    /// A single int property; Create and the accessor follow the same forwarding pattern as the
    /// other format classes.
    /// </summary>
    internal static class ScientificFormatImp
    {
        public static IntPtr Create(NativeEngineBridge bridge) => bridge.GetSessionLimit();

        internal static class NativeMethods
        {
            public static int get_DecimalPlaces(NativeEngineBridge bridge, ScientificFormat format) => bridge.GetObjectDepth(format);

            public static void set_DecimalPlaces(NativeEngineBridge bridge, ScientificFormat format, int value) => bridge.SetObjectDepth(format, value);
        }
    }

    /// <summary>
    /// A single bool property forwarded through an Is/Set bridge pair.
    /// </summary>
    internal static class PercentageFormatImp
    {
        public static IntPtr Create(NativeEngineBridge bridge) => bridge.GetSessionMode();

        internal static class NativeMethods
        {
            public static bool get_AdjustPercentage(NativeEngineBridge bridge, PercentageFormat format) => bridge.IsObjectReadOnly(format);

            public static void set_AdjustPercentage(NativeEngineBridge bridge, PercentageFormat format, bool value) => bridge.SetObjectReadOnly(format, value);
        }
    }

    /// <summary>
    /// The only format class here with a double property; RateString crosses as a managed string in
    /// both directions.
    /// </summary>
    internal static class RateFormatImp
    {
        public static IntPtr Create(NativeEngineBridge bridge) => bridge.GetSessionFlags();

        internal static class NativeMethods
        {
            public static double get_RateFactor(NativeEngineBridge bridge, RateFormat format) => bridge.GetObjectScale(format);

            public static void set_RateFactor(NativeEngineBridge bridge, RateFormat format, double value) => bridge.SetObjectScale(format, value);

            public static string get_RateString(NativeEngineBridge bridge, RateFormat format) => bridge.GetObjectCaption(format);

            public static void set_RateString(NativeEngineBridge bridge, RateFormat format, string value) => bridge.SetObjectCaption(format, value);
        }
    }

    /// <summary>
    /// Has no Create and takes no object. BasePath lives on the bridge itself, so every caller
    /// using the same bridge reads and writes one shared value.
    /// </summary>
    internal static class SerializationContextImp
    {
        internal static class NativeMethods
        {
            public static string get_BasePath(NativeEngineBridge bridge) => bridge.GetGlobalLabel();

            public static void set_BasePath(NativeEngineBridge bridge, string value) => bridge.SetGlobalLabel(value);
        }
    }

    /// <summary>
    /// The stream slots: the first group of (object, stream) slots serves Save, Load and
    /// Serialize, the (stream) slot after it Deserialize.
    /// </summary>
    internal static class StreamSerializeImp
    {
        /// <summary>
        /// The stream argument is an engine stream handle, such as the IntPtr that
        /// ContentWrapper.Wrap or ContentHandleGetter.GetHandle returns, and not a managed Stream.
        /// </summary>
        internal static class NativeMethods
        {
            /// <summary>
            /// Save, Load and Serialize act on an existing target and return nothing, so any
            /// failure has to surface from the bridge call itself.
            /// </summary>
            public static void Save(NativeEngineBridge bridge, StreamSerialize target, IntPtr stream) => bridge.SetObjectAddress(target, stream);

            public static void Load(NativeEngineBridge bridge, StreamSerialize target, IntPtr stream) => bridge.SetObjectStride(target, stream);

            public static void Serialize(NativeEngineBridge bridge, StreamSerialize target, IntPtr stream) => bridge.SetObjectLength(target, stream);

            /// <summary>
            /// Takes no target, because the object comes from the stream alone. The handle of the
            /// new object is returned for the caller to wrap.
            /// </summary>
            public static IntPtr Deserialize(NativeEngineBridge bridge, IntPtr stream) => bridge.GetHandleInfo(stream);
        }
    }
}

namespace Alravex.eLiteMap.IO
{
    /// <summary>
    /// Turns a value into text with an engine value format.
    /// </summary>
    internal static class ValueConverter
    {
        /// <summary>
        /// The value is typed object, so a value-type argument is boxed on the way in. The text
        /// returned is the bridge's result, unchanged.
        /// </summary>
        public static string Convert(NativeEngineBridge bridge, NativeObject format, object value) => bridge.FormatObjectValue(format, value);
    }
}

/// <summary>
/// The stream handed to the engine: a managed stream wrapped for it.
/// </summary>
internal static partial class ContentWrapper
{
    /// <summary>
    /// Hands the caller's managed stream to StreamInterop, which returns the handle the engine uses
    /// to reach it.
    /// </summary>
    public static IntPtr Wrap(Stream stream) => StreamInterop.GetStreamHandle(stream);

    /// <summary>
    /// MemoryStream uses the given array without copying, and writable false makes the stream
    /// read-only. Changes made to the array after this call still show through the stream.
    /// </summary>
    public static IntPtr Wrap(byte[] content) => StreamInterop.GetStreamHandle(new MemoryStream(content, false));
}

/// <summary>
/// The engine handle of a stream that already lives in the engine.
/// </summary>
internal static partial class ContentHandleGetter
{
    /// <summary>
    /// The stream already lives in the engine, so its existing Handle is returned and no new handle
    /// or wrapper is made.
    /// </summary>
    public static IntPtr GetHandle(NativeStream stream) => stream.Handle;
}

/// <summary>
/// The value formats and the directory watcher of the format block, under the names of the
/// managed classes. Other folders add their own members in their own parts.
/// </summary>
internal static partial class Module
{
    internal static partial class JNI
    {
        /// <summary>
        /// Each JNI member looks the bridge up through NativeRuntime.GetBridge() on every call. The
        /// getter and setter of a property share one name and differ only by the value parameter,
        /// so overload resolution picks the direction.
        /// </summary>
        public static IntPtr AngleFormat__new() => NativeRuntime.GetBridge().GetGlobalHandle();

        public static bool AngleFormat__AngleInDegrees(Alravex.eLiteMap.IO.AngleFormat format) => NativeRuntime.GetBridge().IsObjectLocked(format);

        public static void AngleFormat__AngleInDegrees(Alravex.eLiteMap.IO.AngleFormat format, bool value) => NativeRuntime.GetBridge().SetObjectLocked(format, value);

        public static bool AngleFormat__DisplayDegrees(Alravex.eLiteMap.IO.AngleFormat format) => NativeRuntime.GetBridge().IsObjectVisible(format);

        public static void AngleFormat__DisplayDegrees(Alravex.eLiteMap.IO.AngleFormat format, bool value) => NativeRuntime.GetBridge().SetObjectVisible(format, value);

        /// <summary>
        /// Like AngleFormat__new, this takes no arguments, and the handle comes from the bridge
        /// alone.
        /// </summary>
        public static IntPtr CurrencyFormat__new() => NativeRuntime.GetBridge().GetSessionHandle2();

        /// <summary>
        /// Takes a plain NativeObject rather than a typed format, and converts through
        /// ValueConverter with the bridge fetched for this call.
        /// </summary>
        public static string CurrencyFormat__ConvertValue(NativeObject format, object value) => Alravex.eLiteMap.IO.ValueConverter.Convert(NativeRuntime.GetBridge(), format, value);

        public static IntPtr DateTimeFormat__new() => NativeRuntime.GetBridge().GetSessionTimeout();

        /// <summary>
        /// Format and MidnightFormat are string properties, each forwarded through its own Get/Set
        /// pair.
        /// </summary>
        public static string DateTimeFormat__Format(Alravex.eLiteMap.IO.DateTimeFormat format) => NativeRuntime.GetBridge().GetObjectAlias(format);

        public static void DateTimeFormat__Format(Alravex.eLiteMap.IO.DateTimeFormat format, string value) => NativeRuntime.GetBridge().SetObjectAlias(format, value);

        public static string DateTimeFormat__MidnightFormat(Alravex.eLiteMap.IO.DateTimeFormat format) => NativeRuntime.GetBridge().GetObjectDescription(format);

        public static void DateTimeFormat__MidnightFormat(Alravex.eLiteMap.IO.DateTimeFormat format, string value) => NativeRuntime.GetBridge().SetObjectDescription(format, value);

        /// <summary>
        /// Utc is a boolean flag forwarded through an Is/Set pair, with no conversion.
        /// </summary>
        public static bool DateTimeFormat__Utc(Alravex.eLiteMap.IO.DateTimeFormat format) => NativeRuntime.GetBridge().IsObjectMarked(format);

        public static void DateTimeFormat__Utc(Alravex.eLiteMap.IO.DateTimeFormat format, bool value) => NativeRuntime.GetBridge().SetObjectMarked(format, value);

        /// <summary>
        /// The path, filter and includeSubdirectories flag go to the bridge exactly as given; this
        /// method does no path checks.
        /// </summary>
        public static IntPtr DirectoryWatcher__new(string path, string filter, bool includeSubdirectories) => NativeRuntime.GetBridge().OpenNamedHandle(path, filter, includeSubdirectories);

        /// <summary>
        /// Start attaches the given handle to the watcher through the bridge and returns the
        /// bridge's result.
        /// </summary>
        public static IntPtr DirectoryWatcher__Start(RefCountedNativeObject watcher, IntPtr handle) => NativeRuntime.GetBridge().AttachObjectHandle(watcher, handle);

        /// <summary>
        /// The counterpart of Start: it passes the watcher and a handle to the bridge's detach
        /// entry.
        /// </summary>
        public static void DirectoryWatcher__dtor(RefCountedNativeObject watcher, IntPtr handle) => NativeRuntime.GetBridge().DetachObjectHandle(watcher, handle);

        /// <summary>
        /// Hands the managed exception object itself to the bridge; nothing is caught or rethrown
        /// here.
        /// </summary>
        public static void ReportException(Exception exception) => NativeRuntime.GetBridge().ReportException(exception);
    }
}
