/*
 * Gives the map-service, tile-service and cached-tile-service code short static entry points. Each
 * one forwards its call to a NativeEngineBridge method with the arguments in the same order and
 * returns that method's result unchanged. Most entries take the bridge from the caller. The GL
 * context entries, MapViewInitialize and the cached and high-loaded tile entries instead fetch it
 * from NativeRuntime.GetBridge() on every call. TileMapService_CreateRenderer is the one entry
 * that builds a managed TileServiceRenderer instead of calling the bridge. No fields are kept, so
 * handles and results returned here are held only by the callers.
 */
using System;
using System.Collections.Generic;
using Alravex.eLiteMap.Engine;
using Alravex.eLiteMap.Geodatabase;
using Alravex.eLiteMap.Geometry;
using Alravex.eLiteMap.Rendering;
using Alravex.eLiteMap.UI;

namespace Alravex.eLiteMap.Services
{
	/// <summary>
	/// The engine entries that MapService and the tile services call by their unqualified names.
	/// The map-service and tile-service wrappers stand together in NativeEngineBridge.9.cs
	/// (lines 824-1231, in the order of the members here) and the cache-service wrappers at the
	/// head of NativeEngineBridge.10.cs; where a group holds several wrappers of one shape, they
	/// are taken in their order there.
	/// </summary>
	public abstract partial class MapService
	{
		/// <summary>
		/// Returns the bridge's array unchanged. No copy, length check or reordering happens here,
		/// so the layout is whatever ReadSamplesFromObject delivers.
		/// </summary>
		internal static double[] MapServiceFullExtent (NativeEngineBridge bridge, MapService service) => bridge.ReadSamplesFromObject (service);

		/// <summary>
		/// Same shape as the full extent but read through a different bridge reader, so the two
		/// arrays can differ although both come back as doubles.
		/// </summary>
		internal static double[] MapServiceInitialExtent (NativeEngineBridge bridge, MapService service) => bridge.ReadValuesFromObject (service);

		/// <summary>
		/// Returns a raw handle rather than a SpatialReference, and the caller does the wrapping.
		/// </summary>
		internal static IntPtr MapServiceSpatialReference (NativeEngineBridge bridge, MapService service) => bridge.ReadReferenceFromObject (service);

		internal static int MapServiceUnits (NativeEngineBridge bridge, MapService service) => bridge.ReadVersionFromObject (service);

		internal static string MapServiceName (NativeEngineBridge bridge, MapService service) => bridge.ReadLabelFromObject (service);

		internal static IntPtr MapServiceLayers (NativeEngineBridge bridge, MapService service) => bridge.ReadTargetFromObject (service);

		/// <summary>
		/// The id goes to ReadHandleAtIndex unchanged. Nothing here checks it, so an unknown id
		/// yields whatever the bridge returns.
		/// </summary>
		internal static IntPtr MapServiceFindLayerById (NativeEngineBridge bridge, MapService service, int id) => bridge.ReadHandleAtIndex (service, id);

		internal static string MapServiceDescription (NativeEngineBridge bridge, MapService service) => bridge.ReadTextFromObject (service);

		internal static bool MapServiceIsValid (NativeEngineBridge bridge, MapService service) => bridge.IsObjectVisible2 (service);

		/// <summary>
		/// The context is handed over as given, and the bool is the bridge's own answer.
		/// </summary>
		internal static bool MapServiceLoadLegend (NativeEngineBridge bridge, MapService service, RefCountedNativeHandle context) => bridge.LoadServiceLegend (service, context);

		/// <summary>
		/// Takes no bridge parameter and asks NativeRuntime.GetBridge() for one on each call. It is
		/// the counterpart of the spatial-reference reader below; MapViewInitialize takes both
		/// results as handles.
		/// </summary>
		internal static IntPtr MapServiceGetGLContextDataIdentifier (MapService service) => NativeRuntime.GetBridge ().ReadAnchorFromObject (service);

		internal static IntPtr MapServiceGetGLContextDataSpatialReference (MapService service) => NativeRuntime.GetBridge ().ReadParentFromObject (service);

		/// <summary>
		/// Sets up the map view with the service's GL context data; the last argument is never
		/// given.
		/// </summary>
		internal static void MapViewInitialize (MapView mapView, IntPtr identifier, IntPtr service, IntPtr spatialReference, object data) => NativeRuntime.GetBridge ().InitializeMapView (mapView, identifier, service, spatialReference);

		/// <summary>
		/// Forwards every argument to IdentifyMapService in the same order and returns its handle
		/// unwrapped. The rectangle, width, height and dpi go across as given, and a null from or
		/// to passes through as null, so any default for an open time range is the bridge's.
		/// </summary>
		internal static IntPtr MapServiceIdentify (NativeEngineBridge bridge, MapService service, Geometry.Geometry geometry, SpatialReference spatialReference, double xMin, double yMin, double xMax, double yMax, int width, int height, int dpi, int tolerance, bool returnGeometry, int[] layerIds, Dictionary<int, NativeObject> layerDefs, NativeObject[] dynamicLayers, int layerOption, bool recycling, bool includeClusterFeatures, bool includeClusterOids, RefCountedNativeHandle context, DateTime? from, DateTime? to, SpatialReference outputSpatialReference, bool returnSymbol)
			=> bridge.IdentifyMapService (service, geometry, spatialReference, xMin, yMin, xMax, yMax, width, height, dpi, tolerance, returnGeometry, layerIds, layerDefs, dynamicLayers, layerOption, recycling, includeClusterFeatures, includeClusterOids, context, from, to, outputSpatialReference, returnSymbol);

		/// <summary>
		/// Same pass-through as Identify: the text, search fields, time range and scale reach
		/// FindInMapService untouched, and the result is a raw handle the caller must wrap.
		/// </summary>
		internal static IntPtr MapServiceFind (NativeEngineBridge bridge, MapService service, string text, SpatialReference outputSpatialReference, bool contains, bool returnGeometry, int[] layerIds, Dictionary<int, NativeObject> layerDefs, NativeObject[] dynamicLayers, string[] searchFields, bool recycling, RefCountedNativeHandle context, DateTime? from, DateTime? to, double scale, bool returnSymbol)
			=> bridge.FindInMapService (service, text, outputSpatialReference, contains, returnGeometry, layerIds, layerDefs, dynamicLayers, searchFields, recycling, context, from, to, scale, returnSymbol);

		/// <summary>
		/// The tile-scheme readers from here on return bridge values directly. Nothing is cached,
		/// so each read is a fresh engine call.
		/// </summary>
		internal static double[] TileMapService_GetOrigin (NativeEngineBridge bridge, TileMapService service) => bridge.ReadExtentsFromObject (service);

		internal static int TileMapService_GetTileWidth (NativeEngineBridge bridge, TileMapService service) => bridge.ReadKindFromObject (service);

		internal static int TileMapService_GetTileHeight (NativeEngineBridge bridge, TileMapService service) => bridge.ReadPriorityFromObject (service);

		internal static int TileMapService_GetLevelCount (NativeEngineBridge bridge, TileMapService service) => bridge.ReadLevelFromObject (service);

		/// <summary>
		/// The index is passed unchecked. The scale and resolution readers below take it the same
		/// way, so all three read the same level for the same index.
		/// </summary>
		internal static int TileMapService_GetLevelId (NativeEngineBridge bridge, TileMapService service, int index) => bridge.ReadLevelAtIndex (service, index);

		internal static double TileMapService_GetLevelScale (NativeEngineBridge bridge, TileMapService service, int index) => bridge.ReadScaleAtIndex (service, index);

		internal static double TileMapService_GetLevelResolution (NativeEngineBridge bridge, TileMapService service, int index) => bridge.ReadOffsetAtIndex (service, index);

		internal static int TileMapService_GetDpi (NativeEngineBridge bridge, TileMapService service) => bridge.ReadTotalFromObject (service);

		/// <summary>
		/// splitCount and compress are forwarded as given, and the new service comes back as a raw
		/// handle.
		/// </summary>
		internal static IntPtr TileMapService_Split (NativeEngineBridge bridge, TileMapService service, int splitCount, bool compress) => bridge.CreateHandleFromObjectFlag (service, splitCount, compress);

		internal static IntPtr TileMapService_ToImageService (NativeEngineBridge bridge, TileMapService service, double quality) => bridge.CreateHandleFromObjectScalar (service, quality);

		internal static bool TileMapService_IsVector (NativeEngineBridge bridge, TileMapService service) => bridge.IsObjectReady (service);

		/// <summary>
		/// Returns the registration handle the bridge hands back for the callback handle. The
		/// detach entry below takes a handle of that type as its registration.
		/// </summary>
		internal static IntPtr TileMapService_AttachOnTileRequested (NativeEngineBridge bridge, TileMapService service, IntPtr callbackHandle) => bridge.ReadHandleFromObjectKey (service, callbackHandle);

		/// <summary>
		/// Takes the service as a raw IntPtr rather than a TileMapService, and hands it with the
		/// registration to LinkHandles.
		/// </summary>
		internal static void TileMapService_DetachOnTileRequested (NativeEngineBridge bridge, IntPtr service, IntPtr registration) => bridge.LinkHandles (service, registration);

		/// <summary>
		/// x, y and level go to the bridge as given. The method returns nothing, so any tile result
		/// comes through the callback state.
		/// </summary>
		internal static void TileMapService_RequestTile (NativeEngineBridge bridge, TileMapService service, int x, int y, int level, RefCountedNativeHandle context, NativeEngineBridge.EventCallbackState callback) => bridge.RequestTile (service, x, y, level, context, callback);

		/// <summary>
		/// Takes and returns raw handles, and forwards the flags unchanged.
		/// </summary>
		internal static IntPtr TileMapService_Clone (NativeEngineBridge bridge, IntPtr service, int flags) => bridge.CloneService (service, flags);

		/// <summary>
		/// Makes no bridge call; it constructs a TileServiceRenderer from the service, view and
		/// factor.
		/// </summary>
		internal static Renderer TileMapService_CreateRenderer (TileMapService service, MapView mapView, double factor) => new TileServiceRenderer (service, mapView, factor);

		/// <summary>
		/// Forwards the path and block size together with the base service, and returns the new
		/// cached service as a raw handle.
		/// </summary>
		internal static IntPtr NativeCachedTileService_Create (TileMapService baseService, string path, int requestBlockSize) => NativeRuntime.GetBridge ().CreateHandleFromNamedObject (baseService, path, requestBlockSize);

		internal static long NativeHighLoadedCachedTileService_GetTileLifetime (HighLoadedCachedTileService service) => NativeRuntime.GetBridge ().GetLongValue3 (service);

		/// <summary>
		/// The value goes to SetLongValue3 without conversion. Although the parameter is named
		/// seconds, no unit change happens on this side.
		/// </summary>
		internal static void NativeHighLoadedCachedTileService_SetTileLifetime (HighLoadedCachedTileService service, long seconds) => NativeRuntime.GetBridge ().SetLongValue3 (service, seconds);

		internal static int NativeHighLoadedCachedTileService_GetMaxConcurrency (HighLoadedCachedTileService service) => NativeRuntime.GetBridge ().GetIntValue19 (service);

		/// <summary>
		/// The rectangle and level are passed as given. Nothing here orders xMin before xMax or
		/// checks the level.
		/// </summary>
		internal static void NativeHighLoadedCachedTileService_Invalidate (HighLoadedCachedTileService service, double xMin, double yMin, double xMax, double yMax, int level) => NativeRuntime.GetBridge ().ApplyBoundsToObject (service, xMin, yMin, xMax, yMax, level);

		/// <summary>
		/// The same engine clone as TileMapService_Clone; only the flags the callers pass differ.
		/// </summary>
		internal static IntPtr NativeHighLoadedCachedTileService_Clone (IntPtr service, int flags) => NativeRuntime.GetBridge ().CloneService (service, flags);

		/// <summary>
		/// The three limits and the context pointer are forwarded in this order. Here the context
		/// is a bare IntPtr, unlike the RefCountedNativeHandle that Export takes.
		/// </summary>
		internal static void NativeHighLoadedCachedTileService_Shrink (HighLoadedCachedTileService service, long tileLifetime, long maxSize, double maxFragmentationRatio, IntPtr context) => NativeRuntime.GetBridge ().SetHandleWithDoubleArgs (service, tileLifetime, maxSize, maxFragmentationRatio, context);

		/// <summary>
		/// A null fromDate passes through as null. The output feature class and verbose flag reach
		/// ExportTileCache as given.
		/// </summary>
		internal static void NativeHighLoadedCachedTileService_Export (HighLoadedCachedTileService service, FeatureClass output, DateTime? fromDate, bool verbose, RefCountedNativeHandle context) => NativeRuntime.GetBridge ().ExportTileCache (service, output, fromDate, verbose, context);
	}
}
