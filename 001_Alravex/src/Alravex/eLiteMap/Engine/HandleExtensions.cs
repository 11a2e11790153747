/*
 * Converts between native handles (IntPtr) and managed wrapper objects, and ties each native
 * handle's lifetime to a wrapper. Wrappers derive from NativeObject, which holds the handle,
 * destroys it on Dispose or finalization through OnDestroy, and keeps a per-instance map of other
 * wrappers attached by handle. RefCountedNativeObject registers callbacks so native code can ask
 * for a type id and pin or unpin the managed instance with a GCHandle; while it is pinned,
 * OnDestroy refuses to release the handle. The ToCreatedObject helpers hand the handle to
 * NativeReleaser when the factory returns null, so the handle ends up either owned by the new
 * wrapper or released.
 */
using System;
using System.IO;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using System.Text;
using Alravex.eLiteMap.Engine;
using Alravex.eLiteMap.Geodatabase;

internal static class HandleExtensions
{
    /// <summary>
    /// A null wrapper maps to IntPtr.Zero, so callers can pass optional objects straight into
    /// native calls.
    /// </summary>
    public static IntPtr GetHandle(this NativeObject nativeObject)
    {
        if (nativeObject == null)
        {
            return IntPtr.Zero;
        }
        return NativeHandleConverter.ToHandle(nativeObject);
    }

    public static object ToObject(this IntPtr handle)
    {
        return ManagedObjectCache.Find(handle, true);
    }

    /// <summary>
    /// Resolution order is: a cached wrapper when lookupExisting is set, then each candidate type
    /// id in array order, then a generic wrapper from NativeObjectFactory. For example, with
    /// typeIds {a, b}, if TryCreate returns null for a but succeeds for b, b's wrapper is returned.
    /// An empty typeIds array goes straight to the fallback.
    /// </summary>
    public static object ToObjectAsFromCandidates(this IntPtr handle, bool lookupExisting, params int[] typeIds)
    {
        if (lookupExisting)
        {
            object existing = ManagedObjectCache.Find(handle, false);
            if (existing != null)
            {
                return existing;
            }
        }
        foreach (int typeId in typeIds)
        {
            object created = TypedObjectFactory.TryCreate(handle, typeId);
            if (created != null)
            {
                return created;
            }
        }
        return NativeObjectFactory.Create(handle);
    }

    /// <summary>
    /// The `as T` cast yields null instead of throwing when the created wrapper is not a T.
    /// </summary>
    public static T ToObject<T>(this IntPtr handle) where T : class
    {
        return NativeObjectFactory.Create(handle) as T;
    }

    public static T ToObjectAsFromCandidates<T>(this IntPtr handle, bool lookupExisting, params int[] typeIds) where T : class
    {
        return CandidateObjectResolver.Resolve(handle, lookupExisting, typeIds) as T;
    }

    /// <summary>
    /// A zero handle returns null without calling create. When create returns null, the handle is
    /// released here so it does not leak; on success the returned wrapper owns it.
    /// </summary>
    public static T ToCreatedObject<T>(this IntPtr handle, Func<IntPtr, T> create) where T : class
    {
        if (handle == IntPtr.Zero)
        {
            return default(T);
        }
        T result = create(handle);
        if (result == null)
        {
            NativeReleaser.Release(NativeRuntime.GetBridge(), handle);
        }
        return result;
    }

    public static T ToCreatedObject<T>(this IntPtr handle, Func<IntPtr, int, T> create) where T : class
    {
        if (handle == IntPtr.Zero)
        {
            return default(T);
        }
        // The type id is read before create is called, so the factory can choose the wrapper type
        // from it.
        int typeId = NativeTypeQuery.GetTypeId(NativeRuntime.GetBridge(), handle);
        T result = create(handle, typeId);
        if (result == null)
        {
            NativeReleaser.Release(NativeRuntime.GetBridge(), handle);
        }
        return result;
    }

    public static int GetTypeId(this IntPtr handle)
    {
        return NativeTypeQuery.GetTypeId(NativeRuntime.GetBridge(), handle);
    }

    /// <summary>
    /// The child is fetched before the parent is released, because the parent handle is needed for
    /// the query. Passing releaseInputHandle lets a chain of calls drop each intermediate handle. A
    /// zero input returns zero and releases nothing.
    /// </summary>
    public static IntPtr GetChildHandle(this IntPtr handle, int relation, bool releaseInputHandle)
    {
        if (handle == IntPtr.Zero)
        {
            return IntPtr.Zero;
        }
        IntPtr child = NativeRelations.GetRelated(NativeRuntime.GetBridge(), handle, relation);
        if (releaseInputHandle)
        {
            NativeReleaser.Release(NativeRuntime.GetBridge(), handle);
        }
        return child;
    }

    public static object ToRelatedObject(this IntPtr handle)
    {
        // The related pointer is passed to NativeHandles.GetGCHandle to recover the managed object
        // it refers to.
        return NativeHandles.GetGCHandle<object>(NativeRelations.GetRelated(NativeRuntime.GetBridge(), handle, EmbeddedArrayLoader.GetInt32(102)));
    }

    /// <summary>
    /// BinaryWriter.Write(string) writes a length-prefixed UTF-8 string. The leaveOpen argument of
    /// true keeps the stream open for the caller. ReadTypeInstance reads the same format.
    /// </summary>
    public static void WriteTypeName(this Type type, Stream stream)
    {
        using (BinaryWriter writer = new BinaryWriter(stream, Encoding.UTF8, true))
        {
            string typeName = type.AssemblyQualifiedName;
            writer.Write(typeName);
        }
    }

    /// <summary>
    /// Type.GetType returns null when the name cannot be loaded, and Activator.CreateInstance then
    /// throws ArgumentNullException. The type also needs a public parameterless constructor.
    /// </summary>
    public static object ReadTypeInstance(this Stream stream)
    {
        using (BinaryReader reader = new BinaryReader(stream, Encoding.UTF8, true))
        {
            return Activator.CreateInstance(Type.GetType(reader.ReadString()));
        }
    }

    public static IntPtr GetRefCountedChildHandle(this RefCountedNativeObject nativeObject, int relation)
    {
        if (nativeObject == null)
        {
            return IntPtr.Zero;
        }
        try
        {
            return NativeRelations.GetRelated(NativeRuntime.GetBridge(), NativeHandleConverter.ToHandle(nativeObject), relation);
        }
        finally
        {
            // KeepAlive keeps the wrapper reachable until the native call returns, so its
            // finalizer cannot destroy the handle while the call is still using it.
            GC.KeepAlive(nativeObject);
        }
    }

    public static Table ToTable(this IntPtr handle)
    {
        return TableFactory.Create(handle);
    }

    public static Cursor ToCursor(this IntPtr handle)
    {
        return CursorFactory.Create(handle);
    }

    public static RasterDataset ToRasterDataset(this IntPtr handle)
    {
        return RasterDatasetFactory.Create(handle);
    }

    /// <summary>
    /// The object's own type id is used as the relation argument. For example, if the handle's type
    /// id is n, the handle related at relation n is wrapped.
    /// </summary>
    public static T ResolveNativeObject<T>(this T nativeObject, Func<IntPtr, T> create) where T : NativeObject
    {
        if (nativeObject == null)
        {
            return default(T);
        }
        return ResolveNativeObjectAt<T>(nativeObject, NativeTypeQuery.GetTypeId(NativeRuntime.GetBridge(), NativeHandleConverter.ToHandle(nativeObject)), create);
    }

    public static T ResolveNativeObjectAt<T>(this T nativeObject, int relation, Func<IntPtr, T> create) where T : NativeObject
    {
        if (nativeObject == null)
        {
            return default(T);
        }
        // A null wrapper and a zero related handle both yield null, so create only ever receives
        // nonzero handles.
        IntPtr related = NativeRelations.GetRelated(NativeRuntime.GetBridge(), NativeHandleConverter.ToHandle(nativeObject), relation);
        if (related == IntPtr.Zero)
        {
            return default(T);
        }
        return create(related);
    }
}

namespace Alravex.eLiteMap.Engine
{
    public abstract partial class NativeObject : CriticalFinalizerObject, IDisposable
    {
        /// <summary>
        /// Zero means released. Handle throws on zero, while IsReleased and DestroyHandle test it
        /// directly.
        /// </summary>
        private IntPtr _handle;
        /// <summary>
        /// Created lazily on first attach and keyed by native handle, so at most one attached
        /// wrapper exists per handle.
        /// </summary>
        private System.Collections.Generic.Dictionary<IntPtr, NativeObject> _attachedObjects;
        private readonly object _mutex = new object();

        /// <summary>
        /// Implementations report whether the handle was actually released. RefCountedNativeObject
        /// returns false while native code still pins the instance.
        /// </summary>
        protected abstract bool OnDestroy(IntPtr handle);

        protected NativeObject(IntPtr handle)
        {
            _handle = handle;
        }

        /// <summary>
        /// As a CriticalFinalizerObject, this finalizer runs after ordinary finalizers.
        /// </summary>
        ~NativeObject()
        {
            NativeObjectDestroyer.Destroy(this);
        }

        internal IntPtr Handle
        {
            get
            {
                if (_handle != IntPtr.Zero)
                {
                    return _handle;
                }
                throw new ObjectDisposedException(GetType().Name);
            }
            // Setting from zero, clearing to zero or re-setting the same value is allowed. For
            // example, with _handle = A, assigning B throws, while assigning A or Zero succeeds.
            set
            {
                if (_handle != IntPtr.Zero && value != IntPtr.Zero && _handle != value)
                {
                    throw new InvalidOperationException(ResourceTableLoader.GetEntry(25406));
                }
                _handle = value;
            }
        }

        /// <summary>
        /// Equality and hashing use the handle, so two wrappers of one native object compare equal,
        /// and so do any two released wrappers.
        /// </summary>
        public override bool Equals(object o)
        {
            NativeObject other = o as NativeObject;
            if (other == null)
            {
                return false;
            }
            return _handle == other._handle;
        }

        public override int GetHashCode()
        {
            return _handle.GetHashCode();
        }

        /// <summary>
        /// Ownership moves to the caller. Once _handle is zero, DestroyHandle skips it and Dispose
        /// suppresses finalization.
        /// </summary>
        internal IntPtr ReleaseHandle()
        {
            IntPtr handle = HandleAccessor.GetHandle(this);
            _handle = IntPtr.Zero;
            return handle;
        }

        /// <summary>
        /// The attached map is set to null before it is walked, so a re-entrant call finds nothing
        /// to release. Finalization is suppressed only when the handle is now zero, so a handle
        /// that OnDestroy kept is retried by the finalizer.
        /// </summary>
        public void Dispose()
        {
            NativeObjectDestroyer.Destroy(this);
            if (_attachedObjects != null)
            {
                System.Collections.Generic.Dictionary<IntPtr, NativeObject> attached = _attachedObjects;
                _attachedObjects = null;
                foreach (NativeObject attachedObject in attached.Values)
                {
                    WatcherHandleReleaser.Release(attachedObject);
                }
            }
            if (_handle == IntPtr.Zero)
            {
                GC.SuppressFinalize(this);
            }
        }

        private void DestroyHandle()
        {
            if (_handle != IntPtr.Zero)
            {
                // _handle is cleared only on reported success; a refused destroy leaves it for a
                // later attempt.
                if (DestroyCallbackInvoker.Invoke(this, _handle))
                {
                    _handle = IntPtr.Zero;
                }
            }
        }

        internal bool IsReleased
        {
            get
            {
                return _handle == IntPtr.Zero;
            }
        }

        protected object Mutex
        {
            get
            {
                return _mutex;
            }
        }

        /// <summary>
        /// Returns the wrapper to keep using, so callers must use the return value. A null or
        /// released argument passes through unchanged, and the same instance is returned as is. If
        /// a different live wrapper already holds the handle, the new one is released and the
        /// existing one returned. A stale entry with a zero handle is replaced, and an unseen
        /// handle is added.
        /// </summary>
        protected T AttachToNativeObject<T>(T nativeObject) where T : NativeObject
        {
            if (nativeObject == null || NativeObjectState.IsReleased(nativeObject))
            {
                return nativeObject;
            }
            lock (NativeObjectMutex.Get(this))
            {
                if (_attachedObjects == null)
                {
                    _attachedObjects = new System.Collections.Generic.Dictionary<IntPtr, NativeObject>();
                }
                NativeObject existing;
                if (_attachedObjects.TryGetValue(NativeHandleConverter.ToHandle(nativeObject), out existing))
                {
                    if (existing == nativeObject)
                    {
                        return nativeObject;
                    }
                    if (existing._handle != IntPtr.Zero)
                    {
                        WatcherHandleReleaser.Release(nativeObject);
                        return existing as T;
                    }
                    _attachedObjects[NativeHandleConverter.ToHandle(nativeObject)] = nativeObject;
                    return nativeObject;
                }
                _attachedObjects.Add(NativeHandleConverter.ToHandle(nativeObject), nativeObject);
                return nativeObject;
            }
        }

        /// <summary>
        /// The map entry is removed under the lock, while the native release happens outside it.
        /// Passing false only forgets the wrapper.
        /// </summary>
        protected void DetachFromNativeObject(IntPtr handle, bool releaseInputHandle = true)
        {
            if (handle == IntPtr.Zero)
            {
                return;
            }
            lock (NativeObjectMutex.Get(this))
            {
                System.Collections.Generic.Dictionary<IntPtr, NativeObject> attached = _attachedObjects;
                if (attached != null)
                {
                    attached.Remove(handle);
                }
            }
            if (releaseInputHandle)
            {
                NativeReleaser.Release(NativeRuntime.GetBridge(), handle);
            }
        }
    }

    public class RefCountedNativeObject : NativeObject
    {
        /// <summary>
        /// A function pointer from GetFunctionPointerForDelegate does not keep the delegate alive,
        /// so the static field stops the GC from collecting it while native code still holds the
        /// pointer.
        /// </summary>
        private static ResolveHandleDelegate s_resolveHandle;
        /// <summary>
        /// Allocated while native code holds a reference, which keeps this instance reachable and
        /// makes OnDestroy refuse to release the handle.
        /// </summary>
        private GCHandle _selfHandle;

        internal RefCountedNativeObject(IntPtr handle) : base(handle)
        {
        }

        /// <summary>
        /// Native code calls this to get a managed object for a handle. It reads an instance from
        /// the child's stream, links any object found at the second relation back to the incoming
        /// handle, and returns a handle allocated for the instance.
        /// </summary>
        private static IntPtr ResolveHandle(IntPtr handle)
        {
            using (NativeStream stream = NativeStreamFactory.Create(ChildHandleAccessor.Get(handle, EmbeddedArrayLoader.GetInt32(13), false)))
            {
                RefCountedNativeObject instance = TypeInstanceReader.Read(stream) as RefCountedNativeObject;
                IntPtr linkedHandle = ChildHandleAccessor.Get(NativeHandleConverter.ToHandle(instance), EmbeddedArrayLoader.GetInt32(226), false);
                if (linkedHandle != IntPtr.Zero)
                {
                    using (RefCountedNativeObject linked = NativeWrapperFactory.Create(linkedHandle))
                    {
                        NativeLinker.Link(NativeRuntime.GetBridge(), linked, handle);
                    }
                }
                return HandleAllocator.Allocate(instance, 1);
            }
        }

        /// <summary>
        /// Registration happens once, before the type is first used, so the resolver exists before
        /// any native lookup.
        /// </summary>
        static RefCountedNativeObject()
        {
            s_resolveHandle = new ResolveHandleDelegate(ResolveHandle);
            NativeCallbackRegistry.Register(NativeRuntime.GetBridge(), EmbeddedArrayLoader.GetInt32(102), Marshal.GetFunctionPointerForDelegate<ResolveHandleDelegate>(s_resolveHandle));
        }

        protected override bool OnDestroy(IntPtr handle)
        {
            bool canDestroy;
            // Locks on this, like the allocate and release callbacks, so the pin check cannot
            // interleave with a pin change.
            lock (this)
            {
                canDestroy = !_selfHandle.IsAllocated;
            }
            if (canDestroy)
            {
                NativeReleaser.Release(NativeRuntime.GetBridge(), handle);
            }
            return canDestroy;
        }

        internal int TypeId
        {
            get
            {
                return NativeTypeQuery.GetTypeId(NativeRuntime.GetBridge(), HandleAccessor.GetHandle(this));
            }
        }

        /// <summary>
        /// The default type id; subclasses override it.
        /// </summary>
        protected internal virtual int GetTypeId()
        {
            return EmbeddedArrayLoader.GetInt32(102);
        }

        private static int GetTypeIdCallback(IntPtr handle)
        {
            return TypeIdReader.Read(NativeHandles.GetGCHandle<RefCountedNativeObject>(handle));
        }

        /// <summary>
        /// This is idempotent: a second call while pinned does nothing, so at most one GCHandle
        /// exists per instance.
        /// </summary>
        private static void AllocateHandleCallback(IntPtr handle)
        {
            RefCountedNativeObject instance = NativeHandles.GetGCHandle<RefCountedNativeObject>(handle);
            lock (instance)
            {
                if (!instance._selfHandle.IsAllocated)
                {
                    instance._selfHandle = GCHandle.Alloc(instance);
                }
            }
        }

        /// <summary>
        /// Frees the pin and raises OnCanDispose inside the lock. Nothing is raised when the
        /// instance was not pinned.
        /// </summary>
        private static void ReleaseHandleCallback(IntPtr handle)
        {
            RefCountedNativeObject instance = NativeHandles.GetGCHandle<RefCountedNativeObject>(handle);
            lock (instance)
            {
                if (instance._selfHandle.IsAllocated)
                {
                    instance._selfHandle.Free();
                    EventHandler handler = instance.OnCanDispose;
                    if (handler == null)
                    {
                        return;
                    }
                    handler(instance, new EventArgs());
                }
            }
        }

        private static void DestroyHandleCallback(IntPtr handle)
        {
            GcHandleReleaser.Release(handle);
        }

        /// <summary>
        /// Chains the four callbacks into one function-pointer builder for native registration.
        /// </summary>
        internal static NativeHandles.FunctionPointerBuilder BuildRegistrations()
        {
            return NativeHandles.CreateFunctionPointer<GetTypeIdDelegate>(new GetTypeIdDelegate(GetTypeIdCallback))
                .AddDelegate<AllocateHandleDelegate>(new AllocateHandleDelegate(AllocateHandleCallback))
                .AddDelegate<ReleaseHandleDelegate>(new ReleaseHandleDelegate(ReleaseHandleCallback))
                .AddDelegate<DestroyHandleDelegate>(new DestroyHandleDelegate(DestroyHandleCallback));
        }

        /// <summary>
        /// Raised once native code drops its pin, which is the point at which OnDestroy can
        /// succeed.
        /// </summary>
        public event EventHandler OnCanDispose;

        /// <summary>
        /// The related wrapper lives only for the call and is disposed afterwards. The action
        /// receives null when there is no related handle, and using on null is allowed.
        /// </summary>
        internal void ExecuteWithRelated(int relation, Action<RefCountedNativeObject> action)
        {
            IntPtr related = NativeRelations.GetRelated(NativeRuntime.GetBridge(), HandleAccessor.GetHandle(this), relation);
            RefCountedNativeObject relatedObject = related != IntPtr.Zero ? NativeWrapperFactory.Create(related) : null;
            using (relatedObject)
            {
                action(relatedObject);
            }
        }

        internal T ExecuteWithRelatedResult<T>(int relation, Func<RefCountedNativeObject, T> func)
        {
            IntPtr related = NativeRelations.GetRelated(NativeRuntime.GetBridge(), HandleAccessor.GetHandle(this), relation);
            RefCountedNativeObject relatedObject = related != IntPtr.Zero ? NativeWrapperFactory.Create(related) : null;
            using (relatedObject)
            {
                return func(relatedObject);
            }
        }

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        private delegate IntPtr ResolveHandleDelegate(IntPtr handle);

        /// <summary>
        /// ThisCall marks these as callbacks invoked as native member functions, with the handle
        /// passed as the instance pointer.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.ThisCall)]
        private delegate int GetTypeIdDelegate(IntPtr handle);

        [UnmanagedFunctionPointer(CallingConvention.ThisCall)]
        private delegate void AllocateHandleDelegate(IntPtr handle);

        [UnmanagedFunctionPointer(CallingConvention.ThisCall)]
        private delegate void ReleaseHandleDelegate(IntPtr handle);

        [UnmanagedFunctionPointer(CallingConvention.ThisCall)]
        private delegate void DestroyHandleDelegate(IntPtr handle);
    }
}
