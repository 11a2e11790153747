using System.Linq;

namespace Alravex.eLiteMap.Geodatabase
{
    /// <summary>
    /// Spatial query filter used to select rows from a table or feature class.
    /// </summary>
    [TypeCodeAttribute(3004)]
    public class SpatialFilter : QueryFilter
    {
        /// <summary>
        /// Held only on the managed side. The native geometry is written from this value in
        /// ResolveSpatialReference and read back in SyncNativeState.
        /// </summary>
        private Alravex.eLiteMap.Geometry.Geometry geometry;

        /// <summary>
        /// Creates a new instance of <see cref="SpatialFilter"/>.
        /// </summary>
        public SpatialFilter()
            : this(exr.SpatialFilterCreate(NativeRuntime.GetBridge()))
        {
        }

        internal SpatialFilter(System.IntPtr noPtr)
            : base(noPtr)
        {
        }

        /// <summary>
        /// Gets or sets the filter geometry. Empty geometry represents no filter.
        /// </summary>
        /// <value>The geometry.</value>
        public Alravex.eLiteMap.Geometry.Geometry Geometry
        {
            get
            {
                return geometry;
            }
            set
            {
                geometry = value;
            }
        }

        /// <summary>
        /// Reloads the managed geometry from the native filter and tags it with sr. When there is
        /// no geometry, or the geometry has the type code checked below, the native extent is used
        /// as an envelope geometry in its place.
        /// </summary>
        internal void SyncNativeState(Alravex.eLiteMap.Geometry.SpatialReference sr)
        {
            this.Geometry = HandleExtensions.ToCreatedObject<Alravex.eLiteMap.Geometry.Geometry>(
                    ext.GetHandle2(NativeRuntime.GetBridge(), this),
                    (handle) =>
                    {
                        var nativeGeometry = GeometryFactory.Create(handle);

                        nativeGeometry.SpatialReference = sr;

                        return nativeGeometry;
                    });

            if (this.Geometry is null ||
                (int)this.Geometry.Type == EmbeddedArrayLoader.GetInt32(13))
            {
                var extent =
                    cqd.ToEnvelope(
                        exv.SpatialFilterGetExtent(NativeRuntime.GetBridge(), this), sr);

                this.Geometry = ces.FromEnvelope(extent);
            }
        }

        /// <summary>
        /// Gets or sets the spatial relation.
        /// </summary>
        /// <value>The spatial relation.</value>
        public Alravex.eLiteMap.Geometry.SpatialRelation
            SpatialRelation
        {
            get
            {
                return (Alravex.eLiteMap.Geometry.SpatialRelation)
                    exw.GetIndex3(NativeRuntime.GetBridge(), this);
            }
            set
            {
                exx.SetIndex3(NativeRuntime.GetBridge(), this, (int)value);
            }
        }

        /// <summary>
        /// Transforms the filter geometry, if any, to the target spatial reference. Actual outputSpatialReference defaults to filter outputSpatialReference, then targetSR. The original geometry is left unchanged if a projection -> geographic transformation cannot be found.
        /// </summary>
        /// <param name="targetSR">The target spatial reference.</param>
        /// <returns>The actual output spatial reference.</returns>
        internal override Alravex.eLiteMap.Geometry.SpatialReference
            ResolveSpatialReference(Alravex.eLiteMap.Geometry.SpatialReference targetSR)
        {
            // Without a filter geometry, the native geometry and envelope are left as they are.
            if (!(this.Geometry is null))
            {
                var filterGeometry = this.Geometry;

                if (!(filterGeometry.SpatialReference is null))
                {
                    // Projection happens only when the spatial references differ. A geometry with
                    // no spatial reference is sent as it is.
                    if (!filterGeometry.SpatialReference.Equals(targetSR))
                    {
                        // The geometry is copied before projecting, so the managed Geometry
                        // property keeps its original coordinates.
                        filterGeometry = csp.Clone(filterGeometry);

                        csr.Project(filterGeometry, targetSR, this.SpatialReferenceContext);
                    }
                }

                // The envelope is taken after projection, so the native geometry and its bounds
                // share one spatial reference.
                var envelope = filterGeometry.Extent;

                exz.SpatialFilterSetGeometry(NativeRuntime.GetBridge(), this, filterGeometry);

                css.SetRect(NativeRuntime.GetBridge(), this,
                    envelope.XMin, envelope.YMin, envelope.XMax, envelope.YMax);
            }

            // This follows the same fallback rule as the base method: no target gives null, and
            // otherwise the filter's output spatial reference wins over the target.
            if (targetSR is null)
                return default;

            var outputSR =
                this.OutputSpatialReference;

            if (outputSR is null)
                outputSR = targetSR;

            return outputSR;
        }
    }
}
