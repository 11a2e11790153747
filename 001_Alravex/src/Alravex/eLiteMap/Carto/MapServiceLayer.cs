using Alravex.eLiteMap.Engine;
using Alravex.eLiteMap.Geometry;
using Alravex.eLiteMap.Services;
using System;

namespace Alravex.eLiteMap.Carto
{
    /// <summary>
    /// MapServiceLayer is a layer type that displays a geospatial map service.
    /// </summary>
    public class MapServiceLayer : Alravex.eLiteMap.Carto.Layer, Alravex.eLiteMap.Carto.IGeoLayer
    {
        /// <summary>
        /// Creates a new native layer; the internal constructor wraps an existing handle.
        /// </summary>
        public MapServiceLayer() : this(Marker172.GetIntPtrNoArg9(NativeRuntime.GetBridge()))
        {
        }

        internal MapServiceLayer(System.IntPtr handle) : base(handle)
        {
        }

        /// <summary>
        /// The geospatial service that this layer is representing.
        /// </summary>
        public Alravex.eLiteMap.Services.MapService Service
        {
            get
            {
                System.IntPtr native = Marker173.GetHandleFifteen(NativeRuntime.GetBridge(), this);
                bool argument_1 = true;
                // Type codes that the native service may be resolved to when the wrapper is
                // created.
                int[] param_array_argument_2 = { 129, 133 };
                return HandleExtensions.ToObjectAsFromCandidates<Alravex.eLiteMap.Services.MapService>(native, argument_1, param_array_argument_2);
            }
            set
            {
                Marker174.SetMapServiceLayerService(NativeRuntime.GetBridge(), this, value);
            }
        }

        /// <summary>
		/// Gets the spatial reference.
		/// </summary>
		/// <value>The spatial reference.</value>
        public Alravex.eLiteMap.Geometry.SpatialReference SpatialReference
        {
            get
            {
                // The native read runs through ExecuteWithRelatedResult with the same code as
                // Extent, and a new SpatialReference object is built on each call.
                return this.ExecuteWithRelatedResult<Alravex.eLiteMap.Geometry.SpatialReference>(EmbeddedArrayLoader.GetInt32(134), nativeObject => HandleExtensions.ToCreatedObject<Alravex.eLiteMap.Geometry.SpatialReference>(Marker178.DataSourceGetSpatialReference(NativeRuntime.GetBridge(), nativeObject), nativeSR => SpatialReferenceFactory.Create(nativeSR)));
            }
        }

        /// <summary>
        /// Gets the spatial extent of this layer.
        /// </summary>
        /// <value>
        /// The spatial extent of this layer.
        /// </value>
        public Alravex.eLiteMap.Geometry.Envelope Extent
        {
            get
            {
                // SpatialReference is read twice here, each read being a separate native call; the
                // raw extent is converted using it.
                return this.ExecuteWithRelatedResult<Alravex.eLiteMap.Geometry.Envelope>(EmbeddedArrayLoader.GetInt32(134), nativeObject => cqd.ToEnvelope(Marker176.DataSourceGetExtent(NativeRuntime.GetBridge(), nativeObject, SpatialReference), SpatialReference));
            }
        }
    }
}
