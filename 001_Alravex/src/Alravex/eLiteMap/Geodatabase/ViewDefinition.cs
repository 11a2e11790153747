/*
 * Describes a view as a native object: its kind, geometry type, name, SQL, shape and OID field
 * names, extent with spatial reference, default parameters, dynamic flag and whether Z or M values
 * are kept. Every property reads or writes the native object directly, with enum values passed as
 * their integer codes. The extent and spatial reference are set together through FullExtent, the
 * only public way to change the spatial reference.
 */
using System;
using System.Collections.Generic;
using Alravex.eLiteMap.Engine;
using Alravex.eLiteMap.Geometry;
using Alravex.eLiteMap.IO;

namespace Alravex.eLiteMap.Geodatabase
{
    [TypeCodeAttribute(3024)]
    public class ViewDefinition : StreamSerialize
    {
        #region Constructors
        /// <summary>
        /// The native object is created first, so Name can be written to it.
        /// </summary>
        public ViewDefinition(string name) : this(NativeWrapper.ViewDefinition_New())
        {
            this.Name = name;
        }

        internal ViewDefinition(IntPtr handle) : base(handle)
        {
        }
        #endregion

        #region Properties
        public ViewType Type
        {
            get { return (ViewType)NativeWrapper.ViewDefinition_GetViewType(this.GetNativeHandle()); }
            set { NativeWrapper.ViewDefinition_SetViewType(this.GetNativeHandle(), (int)value); }
        }

        public GeometryType GeometryType
        {
            get { return (GeometryType)NativeWrapper.ViewDefinition_GetGeometryType(this.GetNativeHandle()); }
            set { NativeWrapper.ViewDefinition_SetGeometryType(this.GetNativeHandle(), (int)value); }
        }

        public string Name
        {
            get { return NativeWrapper.ViewDefinition_GetName(this.GetNativeHandle()); }
            set { NativeWrapper.ViewDefinition_SetName(this.GetNativeHandle(), value); }
        }

        public string Sql
        {
            get { return NativeWrapper.ViewDefinition_GetSql(this.GetNativeHandle()); }
            set { NativeWrapper.ViewDefinition_SetSql(this.GetNativeHandle(), value); }
        }

        public string ShapeFieldName
        {
            get { return NativeWrapper.ViewDefinition_GetShapeFieldName(this.GetNativeHandle()); }
            set { NativeWrapper.ViewDefinition_SetShapeFieldName(this.GetNativeHandle(), value); }
        }

        public string OidFieldName
        {
            get { return NativeWrapper.ViewDefinition_GetOIDFieldName(this.GetNativeHandle()); }
            set { NativeWrapper.ViewDefinition_SetOIDFieldName(this.GetNativeHandle(), value); }
        }

        public Envelope FullExtent
        {
            // The extent comes back with the view's stored spatial reference attached.
            get { return this.GetNativeHandle().GetExtent().ToEnvelope(this.SpatialReference); }
            set
            {
                // Extent and spatial reference are written as a pair, so the envelope's reference
                // becomes the view's reference.
                if (value != null)
                {
                    this.GetNativeHandle().SetExtent(value.XMin, value.YMin, value.XMax, value.YMax);
                    this.SpatialReference = value.SpatialReference;
                }
                else
                {
                    // A null envelope writes fixed coordinates loaded from EmbeddedArrayLoader and
                    // clears the spatial reference.
                    this.GetNativeHandle().SetExtent(EmbeddedArrayLoader.GetDouble(14), EmbeddedArrayLoader.GetDouble(1), EmbeddedArrayLoader.GetDouble(1), EmbeddedArrayLoader.GetDouble(1));
                    this.SpatialReference = null;
                }
            }
        }

        private SpatialReference SpatialReference
        {
            get
            {
                var handle = NativeWrapper.ViewDefinition_GetSpatialReference(this.GetNativeHandle());
                // Wraps the returned handle in a new SpatialReference object on each read.
                return HandleExtensions.ToCreatedObject<SpatialReference>(handle, referenceHandle => new SpatialReference(referenceHandle));
            }
            set { NativeWrapper.ViewDefinition_SetSpatialReference(this.GetNativeHandle(), value); }
        }

        public IDictionary<string, object> DefaultParameters
        {
            get
            {
                // No setter: defaults are changed through the returned dictionary, which wraps the
                // view's native property bag.
                var handle = NativeWrapper.ViewDefinition_GetDefaultParameters(this.GetNativeHandle());
                return HandleExtensions.ToCreatedObject<NativePropertyBag>(handle, bagHandle => new NativePropertyBag(bagHandle));
            }
        }

        public bool Dynamic
        {
            get { return NativeWrapper.ViewDefinition_GetDynamic(this.GetNativeHandle()); }
            set { NativeWrapper.ViewDefinition_SetDynamic(this.GetNativeHandle(), value); }
        }

        public bool HasZs
        {
            // Boundary slot 0 holds Z and slot 1 holds M; a size above zero reads as true, so a
            // size of 0 gives false and 2 gives true.
            get { return NativeWrapper.ViewDefinition_GetZMBoundarySize(this.GetNativeHandle(), 0) > 0; }
            set { NativeWrapper.ViewDefinition_SetZMBoundarySize(this.GetNativeHandle(), value, 0); }
        }

        public bool HasMs
        {
            get { return NativeWrapper.ViewDefinition_GetZMBoundarySize(this.GetNativeHandle(), 1) > 0; }
            set { NativeWrapper.ViewDefinition_SetZMBoundarySize(this.GetNativeHandle(), value, 1); }
        }
        #endregion
    }
}
