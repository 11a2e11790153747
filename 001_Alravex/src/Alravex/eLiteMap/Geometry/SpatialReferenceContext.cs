/*
 * Wraps a native context handle obtained through the runtime bridge. The public constructor
 * creates a new context, AddTransformation passes an operation to it, and Join builds a further
 * context from this one and another. AllTransformations reads the native result back as an array
 * of operations.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Alravex.eLiteMap.IO;

namespace Alravex.eLiteMap.Geometry
{
    public class SpatialReferenceContext : StreamSerialize
    {
        public SpatialReferenceContext()
            :
            this(NativeMethods.proj_create_operation_factory_context(NativeRuntime.GetBridge()))
        { }

        internal SpatialReferenceContext(IntPtr p)
            : base(p)
        { }

        public void AddTransformation(SpatialReferenceOperation op)
        {
            NativeMethods.proj_operation_factory_context_set_extent(NativeRuntime.GetBridge(), this, op);
        }

        public SpatialReferenceContext Join(SpatialReferenceContext commonContext)
        {
            // The combine result goes through ToCreatedObject, whose factory wraps the returned
            // handle with the internal constructor, so the caller gets a separate
            // SpatialReferenceContext instance.
            return HandleExtensions.ToCreatedObject<SpatialReferenceContext>(NativeMethods.proj_operation_factory_context_combine(NativeRuntime.GetBridge(), this, commonContext), 
                handle => new SpatialReferenceContext(handle));
        }

        public SpatialReferenceOperation[] AllTransformations
        {
            get
            {
                // The native call returns an untyped enumerable and each element is cast, so any
                // element of another type throws InvalidCastException. A new array is built on
                // every read.
                return ((System.Collections.IEnumerable)NativeMethods.proj_operation_factory_context_get_extent(NativeRuntime.GetBridge(), this)).Cast<SpatialReferenceOperation>().ToArray();
            }
        }
    }
}
