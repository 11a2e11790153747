/*
 * These are alternative names that forward to a few helpers: the bridge's error, handle and type
 * queries, and NativeMarshaller's conversions between managed values and native buffers. They also
 * forward to NativeHandles' GC-handle and callback-table builders, and to NativeObjectResolver and
 * HandleExtensions for turning handles back into wrappers. Many classes offer two to four names
 * that make the identical call, so the choice of name never changes behaviour. Apart from
 * HandleAllocator's shared callback table, nothing here holds state.
 */
using System;
using System.Runtime.InteropServices;
using Alravex.eLiteMap.Engine;

// Names under which the bridge slices and the wrappers reach the engine access helpers. Each one
// is a proxy for the helper that does the job.

/// <summary>
/// Ends every bridge call: throws the engine's pending error, if any.
/// </summary>
internal static class CallScopeReleaser
{
    public static void Release(NativeEngineBridge bridge) => bridge.CheckLastError();
}

/// <summary>
/// The native handle of a wrapper; a released wrapper throws ObjectDisposedException.
/// </summary>
internal static class NativeHandleConverter
{
    /// <summary>
    /// ToHandle and ToNative both read Handle. A null nativeObject throws NullReferenceException
    /// here, whereas NativeHandleNullable passes null on to HandleExtensions.GetHandle.
    /// </summary>
    public static IntPtr ToHandle(NativeObject nativeObject) => nativeObject.Handle;

    public static IntPtr ToNative(NativeObject nativeObject) => nativeObject.Handle;

    /// <summary>
    /// The same engine object seen through the interface of the given type code.
    /// </summary>
    public static IntPtr Convert(NativeEngineBridge bridge, IntPtr handle, int typeCode) => bridge.QueryOffset(handle, typeCode);
}

/// <summary>
/// The native handle of a wrapper, or IntPtr.Zero for null.
/// </summary>
internal static class NativeHandleNullable
{
    /// <summary>
    /// ToHandle and FromObject are interchangeable: both hand the same argument to
    /// HandleExtensions.GetHandle.
    /// </summary>
    public static IntPtr ToHandle(NativeObject nativeObject) => HandleExtensions.GetHandle(nativeObject);

    public static IntPtr FromObject(NativeObject nativeObject) => HandleExtensions.GetHandle(nativeObject);
}

internal static class Marker035
{
    /// <summary>
    /// All three names make the same NativeMarshaller.ToNativeString call.
    /// </summary>
    public static IntPtr ToNative(string value) => NativeMarshaller.ToNativeString(value);

    public static IntPtr Encode(string value) => NativeMarshaller.ToNativeString(value);

    public static IntPtr FromString(string value) => NativeMarshaller.ToNativeString(value);
}

internal static class NativeStringReader
{
    public static string Read(IntPtr pointer) => NativeMarshaller.ReadString(pointer);
}

internal static class NativeDoubleArrayReader
{
    /// <summary>
    /// This reader takes only the pointer, unlike NativeDoubleArrayTransform.Read, where the caller
    /// supplies the count.
    /// </summary>
    public static double[] Read(IntPtr pointer) => NativeMarshaller.ReadDoubleArray(pointer);
}

internal static class NativeObjectArrayReader
{
    public static object[] Read(IntPtr pointer) => NativeMarshaller.ReadObjectArray(pointer);
}

internal static class NativeStringArrayReader
{
    public static string[] Read(IntPtr pointer) => NativeMarshaller.ReadStringArray(pointer);
}

internal static class ByteArrayDecoder
{
    public static byte[] Decode(IntPtr pointer) => NativeMarshaller.ReadByteArray(pointer);
}

internal static class QueryLongArrayResultInterop
{
    public static long[] Read(IntPtr pointer) => NativeMarshaller.ReadInt64Array(pointer);
}

internal static class DoubleArrayEncoder
{
    /// <summary>
    /// The Encode members go from managed values to a native buffer pointer, the opposite direction
    /// of the Read members above.
    /// </summary>
    public static IntPtr Encode(double[] values) => NativeMarshaller.ToNativeDoubles(values);
}

internal static class ByteArrayEncoder
{
    public static IntPtr Encode(byte[] values) => NativeMarshaller.ToNativeBytes(values);
}

internal static class NativeStringArrayEncoder
{
    public static IntPtr Encode(System.Collections.Generic.IEnumerable<string> values) => NativeMarshaller.ToNativeStrings(values);
}

internal static class NativeArrayWriter
{
    /// <summary>
    /// This forwards to the same helper as Slot278's Encode and Invoke, so all three names behave
    /// alike.
    /// </summary>
    public static IntPtr Write(System.Collections.Generic.IEnumerable<object> values) => NativeMarshaller.ToNativeObjects(values);
}

internal static class Slot278
{
    public static IntPtr Encode(System.Collections.Generic.IEnumerable<object> values) => NativeMarshaller.ToNativeObjects(values);

    public static IntPtr Invoke(System.Collections.Generic.IEnumerable<object> values) => NativeMarshaller.ToNativeObjects(values);
}

internal static class Slot318
{
    /// <summary>
    /// This makes the same call as NativeStringArrayEncoder.Encode.
    /// </summary>
    public static IntPtr Encode(System.Collections.Generic.IEnumerable<string> values) => NativeMarshaller.ToNativeStrings(values);
}

internal static class Slot293
{
    public static int[] Read(IntPtr pointer) => NativeMarshaller.ReadInt32Array(pointer);
}

internal static class Slot294
{
    /// <summary>
    /// This is the encoding direction of the int arrays that Slot293.Read reads.
    /// </summary>
    public static IntPtr Encode(int[] values) => NativeMarshaller.ToNativeInt32s(values);
}

internal static class Slot531
{
    public static IntPtr Encode(long[] values) => NativeMarshaller.ToNativeInt64s(values);

    public static IntPtr Invoke(long[] values) => NativeMarshaller.ToNativeInt64s(values);
}

internal static class NativeDoubleArrayTransform
{
    /// <summary>
    /// The count comes from the caller and must match the number of doubles stored at pointer.
    /// </summary>
    public static double[] Read(IntPtr pointer, int count) => NativeMarshaller.ReadDoublesCounted(pointer, count);
}

internal static class NativeIntPtrArrayEncoder
{
    public static IntPtr Encode(IntPtr[] handles) => NativeMarshaller.ToNativeIntPtrs(handles);
}

internal static class HandleArrayReader
{
    public static IntPtr[] Read(IntPtr pointer) => NativeMarshaller.ReadIntPtrArray(pointer);
}

internal static class NativePointArrayReader
{
    public static Alravex.eLiteMap.Geometry.Point[] Read(IntPtr pointer) => NativeMarshaller.ReadPointArray(pointer);
}

internal static class NativePointArrayTransform
{
    /// <summary>
    /// As with NativeDoubleArrayTransform, the caller supplies the count.
    /// </summary>
    public static Alravex.eLiteMap.Geometry.Point[] Read(IntPtr pointer, int count) => NativeMarshaller.ReadPoints(pointer, count);
}

internal static class NativePointArrayEncoder
{
    /// <summary>
    /// start and count select a slice. For example, start 2 with count 3 sends points[2] through
    /// points[4].
    /// </summary>
    public static IntPtr Encode(Alravex.eLiteMap.Geometry.Point[] points, int start, int count) => NativeMarshaller.ToNativePoints(points, start, count);
}

internal static class DateTimeToNative
{
    /// <summary>
    /// This takes any object, not just a DateTime, and uses the same ToNativeValue as
    /// InteropService.ReferenceCount.
    /// </summary>
    public static IntPtr Convert(object value) => NativeMarshaller.ToNativeValue(value);
}

/// <summary>
/// A managed value as the engine takes it back from a callback: a tagged value buffer, which for a
/// wrapper holds a counted reference to its native object.
/// </summary>
internal static class InteropService
{
    public static IntPtr ReferenceCount(object value) => NativeMarshaller.ToNativeValue(value);
}

internal static class Slot329
{
    /// <summary>
    /// All four names forward the pointer to NativeMarshaller.ToObject.
    /// </summary>
    public static object ToObject(IntPtr pointer) => NativeMarshaller.ToObject(pointer);

    public static object Read(IntPtr pointer) => NativeMarshaller.ToObject(pointer);

    public static object Invoke(IntPtr pointer) => NativeMarshaller.ToObject(pointer);

    public static object ToValue(IntPtr pointer) => NativeMarshaller.ToObject(pointer);
}

internal static class GcHandleAllocator
{
    /// <summary>
    /// Both names allocate through NativeHandles.AllocateHandle with the same arguments.
    /// </summary>
    public static IntPtr Allocate(object target, IntPtr callback, GCHandleType gcHandleType) => NativeHandles.AllocateHandle(target, callback, gcHandleType);

    public static IntPtr CreateCOMObject(object target, IntPtr callback, GCHandleType gcHandleType) => NativeHandles.AllocateHandle(target, callback, gcHandleType);
}

internal static class GcHandleReleaser
{
    /// <summary>
    /// GcHandleReleaser's two names free handles through the same helper, and either one can
    /// release a handle from GcHandleAllocator.
    /// </summary>
    public static void Release(IntPtr handle) => NativeHandles.FreeHandle(handle);

    public static void CallFreeHandle(IntPtr handle) => NativeHandles.FreeHandle(handle);
}

internal static class DelegatePointerFactory
{
    /// <summary>
    /// Both names call Build on the builder they are given; CreateVTable is not a separate path.
    /// </summary>
    public static IntPtr Create(NativeHandles.FunctionPointerBuilder builder) => builder.Build();

    public static IntPtr CreateVTable(NativeHandles.FunctionPointerBuilder builder) => builder.Build();
}

internal static class NativeInterop
{
    /// <summary>
    /// The handle made here is freed by ReleaseResources through NativeCallbackBridge.FreeHandle.
    /// </summary>
    public static IntPtr MarshalManagedToNative(Alravex.eLiteMap.Common.IPropertyQualifier qualifier) => NativeCallbackBridge.CreateHandle(qualifier);

    public static void ReleaseResources(IntPtr handle) => NativeCallbackBridge.FreeHandle(handle);
}

internal static class ContextFactory
{
    public static RefCountedNativeHandle Create() => new RefCountedNativeHandle();
}

internal static class ContextCleanup
{
    /// <summary>
    /// Release and Cancel both call ReleaseHandle4, so cancelling a context is the same as
    /// releasing it.
    /// </summary>
    public static void Release(RefCountedNativeHandle context) => context.ReleaseHandle4();

    public static void Cancel(RefCountedNativeHandle context) => context.ReleaseHandle4();
}

/// <summary>
/// Hands a managed exception raised inside a callback to the engine.
/// </summary>
internal static class ExceptionReporter
{
    /// <summary>
    /// This is the same bridge call that MapView.UI_ThrowManagedException makes.
    /// </summary>
    public static void Report(NativeEngineBridge bridge, Exception exception) => bridge.ReportException(exception);
}

/// <summary>
/// Engine-level handle operations, with the bridge first.
/// </summary>
internal static class NativeReleaser
{
    public static void Release(NativeEngineBridge bridge, IntPtr handle) => bridge.ReleaseHandle(handle);
}

internal static class NativeRelations
{
    /// <summary>
    /// This is the same QueryOffset call as NativeHandleConverter.Convert, with the relation in
    /// place of the type code.
    /// </summary>
    public static IntPtr GetRelated(NativeEngineBridge bridge, IntPtr handle, int relation) => bridge.QueryOffset(handle, relation);
}

/// <summary>
/// Wraps a native handle in a reference-counted wrapper, or disposes one.
/// </summary>
internal static class NativeWrapperFactory
{
    /// <summary>
    /// Each call makes a new wrapper, so wrapping one handle twice gives two separate objects.
    /// </summary>
    public static RefCountedNativeObject Create(IntPtr handle) => new RefCountedNativeObject(handle);

    public static RefCountedNativeObject Wrap(IntPtr handle) => new RefCountedNativeObject(handle);
}

internal static class WatcherHandleReleaser
{
    public static void Release(NativeObject nativeObject) => nativeObject.Dispose();
}

/// <summary>
/// Hands a wrapper to the engine as a handle block: the wrapper's callback table (type id,
/// allocate, release, destroy) and a GC handle of the given type to the wrapper.
/// </summary>
internal static class HandleAllocator
{
    /// <summary>
    /// The table is built once, when the type initializes, and every Allocate call reuses it, so
    /// all handle blocks point at one callback table.
    /// </summary>
    private static readonly IntPtr s_registrations = RefCountedNativeObject.BuildRegistrations().Build();

    /// <summary>
    /// The int is cast to GCHandleType without a range check, so it takes GCHandleType's values,
    /// for example 0 for Weak and 2 for Normal.
    /// </summary>
    public static IntPtr Allocate(RefCountedNativeObject instance, int gcHandleType) => NativeHandles.AllocateHandle(instance, s_registrations, (GCHandleType)gcHandleType);
}

// The names HandleExtensions and NativeObject use for the resolver, the bridge and their own
// helpers.

internal static class ManagedObjectCache
{
    public static object Find(IntPtr handle, bool releaseIfUnresolved) => NativeObjectResolver.ResolveObject(handle, releaseIfUnresolved);
}

internal static class TypedObjectFactory
{
    public static object TryCreate(IntPtr handle, int typeCode) => NativeObjectResolver.ResolveObjectByCode(handle, typeCode);
}

internal static class NativeObjectFactory
{
    /// <summary>
    /// This one-argument overload takes no releaseIfUnresolved flag, unlike
    /// ManagedObjectCache.Find.
    /// </summary>
    public static object Create(IntPtr handle) => NativeObjectResolver.ResolveObject(handle);
}

internal static class CandidateObjectResolver
{
    /// <summary>
    /// The candidate type ids and the lookupExisting flag go to HandleExtensions unchanged.
    /// </summary>
    public static object Resolve(IntPtr handle, bool lookupExisting, int[] typeIds) => HandleExtensions.ToObjectAsFromCandidates(handle, lookupExisting, typeIds);
}

internal static class TableFactory
{
    public static Alravex.eLiteMap.Geodatabase.Table Create(IntPtr handle) => HandleExtensions.ToObject<Alravex.eLiteMap.Geodatabase.Table>(handle);
}

internal static class CursorFactory
{
    public static Alravex.eLiteMap.Geodatabase.Cursor Create(IntPtr handle) => HandleExtensions.ToObject<Alravex.eLiteMap.Geodatabase.Cursor>(handle);
}

internal static class RasterDatasetFactory
{
    public static Alravex.eLiteMap.Geodatabase.RasterDataset Create(IntPtr handle) => HandleExtensions.ToObject<Alravex.eLiteMap.Geodatabase.RasterDataset>(handle);
}

internal static class NativeStreamFactory
{
    /// <summary>
    /// Each call makes a new NativeStream around the handle.
    /// </summary>
    public static NativeStream Create(IntPtr handle) => new NativeStream(handle);
}

internal static class ChildHandleAccessor
{
    /// <summary>
    /// releaseInputHandle is passed through, so whether the input handle is released is decided in
    /// HandleExtensions.GetChildHandle.
    /// </summary>
    public static IntPtr Get(IntPtr handle, int relation, bool releaseInputHandle) => HandleExtensions.GetChildHandle(handle, relation, releaseInputHandle);
}

internal static class TypeInstanceReader
{
    public static object Read(System.IO.Stream stream) => HandleExtensions.ReadTypeInstance(stream);
}

internal static class HandleAccessor
{
    /// <summary>
    /// This reads the same Handle as NativeHandleConverter.ToHandle.
    /// </summary>
    public static IntPtr GetHandle(NativeObject nativeObject) => nativeObject.Handle;
}

internal static class NativeObjectState
{
    /// <summary>
    /// This reads the same IsReleased flag as NativeGuard.IsInvalid.
    /// </summary>
    public static bool IsReleased(NativeObject nativeObject) => nativeObject.IsReleased;
}

internal static class TypeIdReader
{
    /// <summary>
    /// The type id here comes from the managed wrapper. NativeTypeQuery.GetTypeId asks the engine
    /// about a raw handle instead.
    /// </summary>
    public static int Read(RefCountedNativeObject nativeObject) => nativeObject.GetTypeId();
}

internal static class NativeTypeQuery
{
    public static int GetTypeId(NativeEngineBridge bridge, IntPtr handle) => bridge.QueryInt(handle);
}

internal static class NativeCallbackRegistry
{
    /// <summary>
    /// The type code comes before the callback pointer, which is the order SetPointerParam takes
    /// them in.
    /// </summary>
    public static void Register(NativeEngineBridge bridge, int typeCode, IntPtr callback) => bridge.SetPointerParam(typeCode, callback);
}

internal static class NativeLinker
{
    public static void Link(NativeEngineBridge bridge, NativeObject linked, IntPtr handle) => bridge.LinkObjectHandle(linked, handle);  // its own entry; LinkHandles is the tile map service's detach
}

/// <summary>
/// A new callback table for the trigger classes of Misc.cs.
/// </summary>
internal static class Callback
{
    /// <summary>
    /// Although this is a property, each read returns a new builder, so two reads never share a
    /// table.
    /// </summary>
    public static NativeHandles.FunctionPointerBuilder CallbackHolder => new NativeHandles.FunctionPointerBuilder();
}
