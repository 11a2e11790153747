/*
 * Lets managed subclasses compute a field's values for the native engine through four hooks:
 * adjust the query filter, create a per-cursor context, calculate a value from that context, and
 * dispose it. The constructor builds a CallbackBridge, passes its handle to the native field
 * creation, and then points the bridge back at the new object. Native code calls the bridge's
 * static callbacks with that handle, and each callback resolves the bridge and forwards to its
 * Owner. A context made in Begin travels to native code as a GCHandle pointer, is read back on
 * each calculation, and is freed in End.
 */
namespace Alravex.eLiteMap.Geodatabase
{
    using System;
    using System.Runtime.InteropServices;

    public abstract class CustomFieldRepresentation
        : FieldRepresentation
    {
        protected abstract void UpdateFilter(QueryFilter filter);
        protected abstract object CreateContext(Cursor cursor);
        protected abstract object Calculate(object context);
        protected abstract void DisposeContext(object context);

        /// <summary>
        /// Create a new custom field representation.
        /// </summary>
        /// <param name="name">Name of the field</param>
        /// <param name="alias">Alias of the field</param>
        public CustomFieldRepresentation(string name, string alias)
            : this(name, alias, new CallbackBridge())
        {
        }

        /// <summary>
        /// Kept apart from the public constructor so the same bridge can be passed into the base
        /// call and, once the base constructor returns, given its Owner, since this cannot be
        /// referenced in the constructor initializer.
        /// </summary>
        private CustomFieldRepresentation(string name, string alias, CallbackBridge context)
            : base(Cs2Cpp.CreateCustomFieldRepresentation(name, alias, context.Handle))
        {
            context.Owner = this;
        }

        internal class CallbackBridge
        {
            public CustomFieldRepresentation Owner { get; set; }

            public IntPtr Handle { get; }

            public CallbackBridge()
            {
                // A Normal GC handle keeps the bridge alive while native code holds it; Destroy
                // releases it.
                Handle = NativeHandles.AllocateHandle(this, s_callbacks, GCHandleType.Normal);
            }

            static void OnUpdateFilter(IntPtr directorHandle, IntPtr handle)
            {
                var context = NativeHandles.GetGCHandle<CallbackBridge>(directorHandle);

                // Only query and spatial filters reach UpdateFilter; any other object handle is
                // released without calling the hook.
                switch (Cs2Cpp.GetObjectType(handle))
                {
                    case NativeObjectType.QueryFilter:
                        {
                            var filter = Cpp2Cs.CreateQueryFilter(handle);

                            // The wrapper is disposed even if the hook throws.
                            try { context.Owner.UpdateFilter(filter); }
                            finally { filter?.Dispose(); }
                        }
                        break;

                    case NativeObjectType.SpatialFilter:
                        {
                            var filter = Cpp2Cs.CreateSpatialFilter(handle);

                            try { context.Owner.UpdateFilter(filter); }
                            finally { filter?.Dispose(); }
                        }
                        break;

                    default:
                        Cs2Cpp.ReleaseObject(handle);
                        break;
                }
            }

            static IntPtr Begin(IntPtr directorHandle, IntPtr cursorHandle)
            {
                var context = NativeHandles.GetGCHandle<CallbackBridge>(directorHandle);
                var cursor = Cpp2Cs.CreateCursor(cursorHandle);

                // A Normal GCHandle keeps the context alive until End frees it, and its pointer is
                // the token native code passes back on each calculation.
                return GCHandle.ToIntPtr(GCHandle.Alloc(context.Owner.CreateContext(cursor)));
            }

            static IntPtr CalculateFieldValue(IntPtr directorHandle, IntPtr handle)
            {
                var context = NativeHandles.GetGCHandle<CallbackBridge>(directorHandle);
                var obj = GCHandle.FromIntPtr(handle).Target;

                return InteropService.ReferenceCount(context.Owner.Calculate(obj));
            }

            static void End(IntPtr directorHandle, IntPtr handle)
            {
                var context = NativeHandles.GetGCHandle<CallbackBridge>(directorHandle);
                var nativeHandle = GCHandle.FromIntPtr(handle);

                // The hook runs before Free so the context object is still reachable through the
                // handle.
                context.Owner.DisposeContext(nativeHandle.Target);
                nativeHandle.Free();
            }

            static void Destroy(IntPtr handle) =>
                NativeHandles.FreeHandle(handle);

            static readonly IntPtr s_callbacks = NativeHandles
                .CreateFunctionPointer(new NativeUpdateFilter(OnUpdateFilter))
                .AddDelegate(new NativeCreateContext(Begin))
                .AddDelegate(new NativeCalculate(CalculateFieldValue))
                .AddDelegate(new NativeDisposeContext(End))
                .AddDelegate(new NativeRelease(Destroy))
                .Build();

            /// <summary>
            /// Under ThisCall the director handle arrives as the this pointer.
            /// </summary>
            [UnmanagedFunctionPointer(CallingConvention.ThisCall)]
            internal delegate void NativeUpdateFilter(IntPtr director, IntPtr filter);

            [UnmanagedFunctionPointer(CallingConvention.ThisCall)]
            internal delegate IntPtr NativeCreateContext(IntPtr director, IntPtr cursor);

            [UnmanagedFunctionPointer(CallingConvention.ThisCall)]
            internal delegate IntPtr NativeCalculate(IntPtr director, IntPtr context);

            [UnmanagedFunctionPointer(CallingConvention.ThisCall)]
            internal delegate void NativeDisposeContext(IntPtr director, IntPtr context);

            [UnmanagedFunctionPointer(CallingConvention.ThisCall)]
            internal delegate void NativeRelease(IntPtr director);
        }
    }
}
