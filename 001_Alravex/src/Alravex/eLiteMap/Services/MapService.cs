/*
 * Wraps a native map service object and passes each property and query to native functions through
 * the bridge from NativeRuntime.GetBridge, turning the returned handles into managed objects.
 * Extents are built from native arrays paired with the service's spatial reference. Identify and
 * Find return lazy sequences that read features from a native feature accessor. Their async
 * variants build the full list inside Task.Run. The cancellable variants, like the legend loader,
 * create a native context, release it when the token fires, and pass it to the native call.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

using Alravex.eLiteMap.Engine;
using Alravex.eLiteMap.Geometry;

namespace Alravex.eLiteMap.Services
{
	public abstract partial class MapService : RefCountedNativeObject
	{
		/// <summary>
		/// Subclasses create the concrete renderer. CreateRenderer calls this only after the
		/// optional map view initialization.
		/// </summary>
		protected abstract Rendering.Renderer CreateRendererBase (UI.MapView mapView);

		internal MapService (IntPtr handle) : base (handle)
		{
		}

		public Envelope FullExtent {
			get {
				// Each read makes a new native call and builds a new Envelope. Reading
				// SpatialReference here makes a second native call.
				return Envelope.FromArray (MapServiceFullExtent (NativeRuntime.GetBridge(), this), SpatialReference);
			}
		}

		public Envelope InitialExtent {
			get {
				return Envelope.FromArray (MapServiceInitialExtent (NativeRuntime.GetBridge(), this), SpatialReference);
			}
		}

		public SpatialReference SpatialReference {
			get {
				var spatialReferenceHandle = MapServiceSpatialReference(NativeRuntime.GetBridge(), this);

				// A zero handle means the service reports no spatial reference, so callers get
				// null and the extent properties build envelopes with a null reference.
				if (spatialReferenceHandle == IntPtr.Zero) {
					return null;
				}

				return (SpatialReference)InstanceNativeObjectFactory.CreateNativeObject (spatialReferenceHandle);
			}
		}

		public Units Units {
			get {
				return (Units)MapServiceUnits(NativeRuntime.GetBridge(), this);
			}
		}

		public Rendering.Renderer CreateRenderer (UI.MapView mapView, bool initializeMapView = false)
		{
			// When requested, the view is initialized with this service's handle and its GL
			// context identifier and spatial reference. This happens before CreateRendererBase
			// runs.
			if (initializeMapView) {
				MapViewInitialize (mapView, MapServiceGetGLContextDataIdentifier (this), Handle, MapServiceGetGLContextDataSpatialReference (this), null);
			}

			return CreateRendererBase (mapView);
		}

		public MapServiceGroupLayer Layers {
			get {
				return HandleExtensions.ToObject<MapServiceGroupLayer> (MapServiceLayers (NativeRuntime.GetBridge(), this));
			}
		}

		public MapServiceLayer FindLayerById (int id)
		{
				return HandleExtensions.ToObject<MapServiceLayer> (MapServiceFindLayerById (NativeRuntime.GetBridge(), this, id));
		}

		public bool IsValid {
			get {
				return MapServiceIsValid (NativeRuntime.GetBridge(), this);
			}
		}

		private bool LoadLegendCore (RefCountedNativeHandle context)
		{
			return MapServiceLoadLegend (NativeRuntime.GetBridge(), this, context);
		}

		public bool LoadLegend ()
		{
			// A null context means the native load runs with no way to cancel it.
			return LoadLegendCore (null);
		}

		public Task<bool> LoadLegendAsync ()
		{
			// Runs the blocking native load on the thread pool with no cancellation.
			return Task.Run (delegate {
				return LoadLegendCore (null);
			});
		}

		public Task<bool> LoadLegendAsync (CancellationToken cancellationToken)
		{
			// The context is created before the task starts. The registered callback releases it
			// when the token is cancelled. Passing the token to Task.Run also stops the task from
			// starting if the token is already cancelled.
			var cancelationSource = ContextFactory.Create ();

			cancellationToken.Register (delegate {
				ContextCleanup.Release (cancelationSource);
			});

			return Task.Run(delegate {
				return LoadLegendCore (cancelationSource);
			}, cancellationToken);
		}

		private IEnumerable<MapServiceFeature> IdentifyCore (IdentifyParameters parameters, bool recycling, RefCountedNativeHandle context)
		{
			// This is an iterator, so the check runs on the first MoveNext and not when Identify
			// is called. A mismatch throws ArgumentException with a message taken from the
			// resource table.
			if (parameters.Geometry.SpatialReference != parameters.Extent.SpatialReference) {
				throw new ArgumentException (ResourceTableLoader.GetEntry (27443));
			}

			// Each optional value is read once into a local, so its null check and its conversion
			// below see the same value.
			var layerDefinitions = parameters.LayerDefs;
			var dynamicLayers = parameters.DynamicLayers;
			var timeExtent = parameters.TimeExtent;

			// The arguments are converted for the native call. Layer definition values are cast to
			// NativeObject, dynamic layers become an array, a null time extent becomes two null
			// bounds, and the layer option enum is passed as an int.
			using (var accessor = HandleExtensions.ToObject<FeatureAccessor> (MapServiceIdentify (
				NativeRuntime.GetBridge(),
				this,
				parameters.Geometry,
				parameters.Geometry.SpatialReference,
				parameters.Extent.XMin,
				parameters.Extent.YMin,
				parameters.Extent.XMax,
				parameters.Extent.YMax,
				parameters.DisplayWidth,
				parameters.DisplayHeight,
				parameters.Dpi,
				parameters.Tolerance,
				parameters.ReturnGeometry,
				parameters.LayerIds,
				layerDefinitions == null ? null : layerDefinitions.ToDictionary (pair => pair.Key, pair => (NativeObject)pair.Value),
				dynamicLayers == null ? null : dynamicLayers.Cast<NativeObject> ().ToArray (),
				(int)parameters.Layers,
				recycling,
				parameters.IncludeClusterFeatures,
				parameters.IncludeClusterOids,
				context,
				timeExtent == null ? (DateTime?)null : timeExtent.From,
				timeExtent == null ? (DateTime?)null : timeExtent.To,
				parameters.OutputSpatialReference,
				parameters.ReturnSymbol))) {
				// A null accessor from the native call gives an empty sequence instead of an
				// error.
				if (accessor == null) {
					yield break;
				}

				// Reads until GetFeature returns null. Leaving the loop early still disposes the
				// accessor through the using block.
				for (var feature = accessor.GetFeature (); feature != null; feature = accessor.GetFeature ()) {
					yield return feature;
				}
			}
		}

		/// <summary>
		/// Nothing runs until enumeration, and each new enumeration runs the native identify again.
		/// </summary>
		public IEnumerable<MapServiceFeature> Identify(IdentifyParameters parameters, bool recycling = true)
		{
			return IdentifyCore (parameters, recycling, null);
		}

		public Task<IEnumerable<MapServiceFeature>> IdentifyAsync(IdentifyParameters parameters, bool recycling = true)
		{
			return Task.Run(delegate {
				// ToList forces the whole native query and feature read to happen on the pool
				// thread, so the caller gets a finished list.
				return (IEnumerable<MapServiceFeature>)IdentifyCore(parameters, recycling, null).ToList ();
			});
		}

		/// <summary>
		/// The context is released on cancellation. The result is enumerated inside the task, so
		/// the context is used only while the task runs.
		/// </summary>
		public Task<IEnumerable<MapServiceFeature>> IdentifyAsync (IdentifyParameters parameters, CancellationToken cancelationToken, bool recycling = true)
		{
			var cancelationSource = ContextFactory.Create ();

			cancelationToken.Register (delegate {
				ContextCleanup.Release (cancelationSource);
			});

			return Task.Run(delegate {
				return (IEnumerable<MapServiceFeature>)IdentifyCore(parameters, recycling, cancelationSource).ToList ();
			}, cancelationToken);
		}

		/// <summary>
		/// Deferred like IdentifyCore, so the query runs only when the result is enumerated.
		/// </summary>
		private IEnumerable<MapServiceFeature> FindCore (FindParameters parameters, bool recycling, RefCountedNativeHandle context)
		{
			// Unlike IdentifyCore, no spatial reference check runs before the native call.
			var layerDefinitions = parameters.LayerDefs;
			var dynamicLayers = parameters.DynamicLayers;
			var timeExtent = parameters.TimeExtent;

			using (var accessor = HandleExtensions.ToObject<FeatureAccessor> (MapServiceFind (
				NativeRuntime.GetBridge(),
				this,
				parameters.Text,
				parameters.OutputSpatialReference,
				parameters.Contains,
				parameters.ReturnGeometry,
				parameters.LayerIds,
				layerDefinitions == null ? null : layerDefinitions.ToDictionary (pair => pair.Key, pair => (NativeObject)pair.Value),
				dynamicLayers == null ? null : dynamicLayers.Cast<NativeObject> ().ToArray (),
				parameters.SearchFields,
				recycling,
				context,
				timeExtent == null ? (DateTime?)null : timeExtent.From,
				timeExtent == null ? (DateTime?)null : timeExtent.To,
				parameters.Scale,
				parameters.ReturnSymbol))) {
				// A null accessor from the native call gives an empty sequence.
				if (accessor == null) {
					yield break;
				}

				for (var feature = accessor.GetFeature (); feature != null; feature = accessor.GetFeature ()) {
					yield return feature;
				}
			}
		}

		public IEnumerable<MapServiceFeature> Find(FindParameters parameters, bool recycling = true)
		{
			return FindCore (parameters, recycling, null);
		}

		public Task<IEnumerable<MapServiceFeature>> FindAsync(FindParameters parameters, bool recycling = true)
		{
			return Task.Run(delegate {
				// ToList runs the query inside the task, so enumerating the result does no native
				// work.
				return (IEnumerable<MapServiceFeature>)FindCore(parameters, recycling, null).ToList ();
			});
		}

		/// <summary>
		/// Same cancellation pattern as IdentifyAsync, with the context used only inside the task.
		/// </summary>
		public Task<IEnumerable<MapServiceFeature>> FindAsync(FindParameters parameters, CancellationToken cancelationToken, bool recycling = true)
		{
			var cancelationSource = ContextFactory.Create ();

			cancelationToken.Register (delegate {
				ContextCleanup.Release (cancelationSource);
			});

			return Task.Run(delegate {
				return (IEnumerable<MapServiceFeature>)FindCore(parameters, recycling, cancelationSource).ToList ();
			}, cancelationToken);
		}

		public string Description {
			get {
				// Each read calls into native code again, and the result is not cached.
				return MapServiceDescription (NativeRuntime.GetBridge(), this);
			}
		}

		public string Name {
			get {
				return MapServiceName (NativeRuntime.GetBridge(), this);
			}
		}
	}
}
