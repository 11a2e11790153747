/*
 * Gives the services code one static class per engine call, each holding a single method that
 * forwards its arguments unchanged and returns the result as is. Most forward to a
 * NativeEngineBridge method. Others construct a new managed wrapper around a handle or values,
 * such as a geometry, spatial reference, envelope, tile service, image service, property bag or
 * renderer, or call a member of the object they receive. NativeMethods routes the certificate,
 * header, credential and query-value settings through the binder classes, so both layers reach the
 * same bridge calls. None of the classes holds fields, so no state is shared between calls.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Alravex.eLiteMap.Engine;
using Alravex.eLiteMap.Geodatabase;
using Alravex.eLiteMap.Geometry;
using Alravex.eLiteMap.Rendering;
using Alravex.eLiteMap.Services;
using Alravex.eLiteMap.UI;

// The short names the services folder calls its engine entries and its own members by. The
// wrappers of the map-service classes stand together at the head of NativeEngineBridge.10.cs
// (lines 17-725), class by class; where a class uses several wrappers of one shape, they are
// taken in their order there.

internal static class NativeHandleFactory
{
	/// <summary>
	/// Takes only the bridge and returns the handle it gives, with no object argument.
	/// </summary>
	public static IntPtr GetHandleValue(NativeEngineBridge bridge) => bridge.GetHandleValue();
}

internal static class ConnectionBinder
{
	/// <summary>
	/// The OSM service is handed to ReleaseObjectHandle as given.
	/// </summary>
	public static void ReleaseObjectHandle(NativeEngineBridge bridge, OsmTileService service) => bridge.ReleaseObjectHandle(service);
}

internal static class ConnectionStarter
{
	/// <summary>
	/// Calls the service's own Connect rather than a bridge method, so it needs no bridge argument.
	/// </summary>
	public static void Connect(OsmTileService service) => service.Connect();
}

// The four online-service settings are the same engine entries as TemplateTileService's
// InternetTiledServiceAddCertificate, ArcTmsSetCustomHttpHeader, TmsInternetTiledServiceHttpCredentials
// and TmsSetCustomQueryValue.
internal static class CertificateBinder
{
	/// <summary>
	/// Accepts any NativeObject, not only a tile service. The certificate bytes go to SetByteArray
	/// unchanged.
	/// </summary>
	public static void SetByteArray(NativeEngineBridge bridge, NativeObject service, byte[] cert) => bridge.SetByteArray(service, cert);
}

internal static class HeaderBinder
{
	/// <summary>
	/// Name comes before value; swapping the arguments would send the value as the header name.
	/// </summary>
	public static void SetStringPair(NativeEngineBridge bridge, NativeObject service, string name, string value) => bridge.SetStringPair(service, name, value);
}

internal static class CredentialBinder
{
	/// <summary>
	/// User comes before password, in the order SetStringPairAlt receives them.
	/// </summary>
	public static void SetStringPairAlt(NativeEngineBridge bridge, NativeObject service, string user, string password) => bridge.SetStringPairAlt(service, user, password);
}

internal static class QueryValueBinder
{
	/// <summary>
	/// The name and the whole values array go in one call, and an empty or null array is passed on
	/// as such.
	/// </summary>
	public static void SetStringArray(NativeEngineBridge bridge, NativeObject service, string name, string[] values) => bridge.SetStringArray(service, name, values);
}

internal static class cwk
{
	/// <summary>
	/// Like GetHandleValue, it takes only the bridge and returns the bridge's handle.
	/// </summary>
	public static IntPtr GetHandleTen(NativeEngineBridge bridge) => bridge.GetHandleTen();
}

internal static class cwm
{
	/// <summary>
	/// Paired with cwn: the same service and map go to AddMapToService here and to
	/// RemoveMapFromService there.
	/// </summary>
	public static void AddMapToService(NativeEngineBridge bridge, LabelImageService service, Alravex.eLiteMap.Carto.Map map) => bridge.AddMapToService(service, map);
}

internal static class cwn
{
	public static void RemoveMapFromService(NativeEngineBridge bridge, LabelImageService service, Alravex.eLiteMap.Carto.Map map) => bridge.RemoveMapFromService(service, map);
}

internal static class RendererFactory
{
	/// <summary>
	/// Makes no bridge call; it builds an ImageServiceRenderer with the given fade-out model.
	/// </summary>
	public static Renderer Create(ImageMapService service, MapView mapView, ImageServiceRenderer.FadeoutModel fadeoutModel) => new ImageServiceRenderer(service, mapView, fadeoutModel);
}

internal static class cwt
{
	public static IntPtr GetGlobalHandle2(NativeEngineBridge bridge) => bridge.GetGlobalHandle2();
}

internal static class cwu
{
	/// <summary>
	/// cwu reads an int from a dynamic layer through GetIntFromObject, and cwv writes one through
	/// SetIntOnObject with a parameter named id.
	/// </summary>
	public static int GetIntFromObject(NativeEngineBridge bridge, MapServiceDynamicLayer layer) => bridge.GetIntFromObject(layer);
}

internal static class cwv
{
	public static void SetIntOnObject(NativeEngineBridge bridge, MapServiceDynamicLayer layer, int id) => bridge.SetIntOnObject(layer, id);
}

internal static class cww
{
	public static IntPtr GetHandleFromObject(NativeEngineBridge bridge, MapServiceDynamicLayer layer) => bridge.GetHandleFromObject(layer);
}

internal static class cwx
{
	/// <summary>
	/// The data source goes to the bridge as a managed object, not as a handle.
	/// </summary>
	public static void SetDynamicLayerDataSource(NativeEngineBridge bridge, MapServiceDynamicLayer layer, MapServiceDataSource dataSource) => bridge.SetDynamicLayerDataSource(layer, dataSource);
}

internal static class cwz
{
	public static IntPtr GetHandleAlt(NativeEngineBridge bridge, MapServiceDynamicLayer layer) => bridge.GetHandleAlt(layer);
}

internal static class NativePropertyBagFactory
{
	/// <summary>
	/// Wraps the handle in a new NativePropertyBag on every call, so two calls with one handle give
	/// two separate wrappers.
	/// </summary>
	public static NativePropertyBag Create(IntPtr handle) => new NativePropertyBag(handle);
}

internal static class cxy
{
	public static IntPtr GetNativeHandle(NativeEngineBridge bridge) => bridge.GetNativeHandle();
}

internal static class cxz
{
	/// <summary>
	/// cxz reads and cya writes an int on the layer data source; the setter's parameter is named
	/// layerId.
	/// </summary>
	public static int GetIntByHandle(NativeEngineBridge bridge, MapServiceLayerDataSource dataSource) => bridge.GetIntByHandle(dataSource);
}

internal static class cya
{
	public static void SetIntByHandle(NativeEngineBridge bridge, MapServiceLayerDataSource dataSource, int layerId) => bridge.SetIntByHandle(dataSource, layerId);
}

internal static class cxc
{
	/// <summary>
	/// Returns the bridge's dictionary as is, so its keys and value types are whatever
	/// GetPropertyDictionary fills in.
	/// </summary>
	public static Dictionary<string, object> GetPropertyDictionary(NativeEngineBridge bridge, MapServiceFeature feature) => bridge.GetPropertyDictionary(feature);
}

internal static class cxd
{
	public static IntPtr GetHandleOne(NativeEngineBridge bridge, MapServiceFeature feature) => bridge.GetHandleOne(feature);
}

internal static class cxf
{
	public static IntPtr GetHandleTwo(NativeEngineBridge bridge, MapServiceFeature feature) => bridge.GetHandleTwo(feature);
}

internal static class cxh
{
	/// <summary>
	/// Keeps the nullable long: a null from the bridge is handed on, not turned into zero.
	/// </summary>
	public static long? GetNullableLong(NativeEngineBridge bridge, MapServiceFeature feature) => bridge.GetNullableLong(feature);
}

internal static class cxi
{
	public static IntPtr GetHandleThree(NativeEngineBridge bridge, MapServiceFeature feature) => bridge.GetHandleThree(feature);
}

internal static class cxl
{
	public static IntPtr GetHandleFour(NativeEngineBridge bridge, FeatureAccessor accessor) => bridge.GetHandleFour(accessor);
}

internal static class NativeResources
{
	/// <summary>
	/// Disposes through the geometry's own Dispose, not through the bridge.
	/// </summary>
	public static void Dispose(Alravex.eLiteMap.Geometry.Geometry geometry) => geometry.Dispose();
}

internal static partial class GeometryFactory
{
	/// <summary>
	/// Wraps the handle in a new Geometry on each call, and nothing here checks the handle first.
	/// </summary>
	public static Alravex.eLiteMap.Geometry.Geometry Create(IntPtr handle) => new Alravex.eLiteMap.Geometry.Geometry(handle);
}

internal static partial class SpatialReferenceFactory
{
	/// <summary>
	/// Same as the geometry factory: a new SpatialReference over the handle on each call, with no
	/// check.
	/// </summary>
	public static SpatialReference Create(IntPtr handle) => new SpatialReference(handle);
}

internal static class cyb
{
	public static int GetIntFour(NativeEngineBridge bridge, MapServiceLayerFeature feature) => bridge.GetIntFour(feature);
}

internal static class cyc
{
	public static string GetStringOne(NativeEngineBridge bridge, MapServiceLayerFeature feature) => bridge.GetStringOne(feature);
}

internal static class cyd
{
	public static string GetStringTwo(NativeEngineBridge bridge, MapServiceLayerFeature feature) => bridge.GetStringTwo(feature);
}

internal static class cye
{
	public static string GetStringThree(NativeEngineBridge bridge, MapServiceLayerFeature feature) => bridge.GetStringThree(feature);
}

internal static class cxn
{
	/// <summary>
	/// cxn reads an int from the group, and cxm fetches a handle by index from the same group. The
	/// index goes to the bridge unchecked.
	/// </summary>
	public static int GetIntFive(NativeEngineBridge bridge, MapServiceGroupLayer group) => bridge.GetIntFive(group);
}

internal static class cxm
{
	public static IntPtr GetHandleByIndex(NativeEngineBridge bridge, MapServiceGroupLayer group, int index) => bridge.GetHandleByIndex(group, index);
}

internal static class cxp
{
	/// <summary>
	/// Returns the group's own non-generic IEnumerator, so items come out typed as object.
	/// </summary>
	public static IEnumerator GetEnumerator(MapServiceGroupLayer group) => group.GetEnumerator();
}

internal static class cxs
{
	public static int GetIntSix(NativeEngineBridge bridge, MapServiceLayer layer) => bridge.GetIntSix(layer);
}

internal static class cxu
{
	public static string GetStringFour(NativeEngineBridge bridge, MapServiceLayer layer) => bridge.GetStringFour(layer);
}

internal static class cxt
{
	public static bool GetBoolOne(NativeEngineBridge bridge, MapServiceLayer layer) => bridge.GetBoolOne(layer);
}

internal static class cxv
{
	public static double GetDoubleOne(NativeEngineBridge bridge, MapServiceLayer layer) => bridge.GetDoubleOne(layer);
}

internal static class cxw
{
	public static double GetDoubleTwo(NativeEngineBridge bridge, MapServiceLayer layer) => bridge.GetDoubleTwo(layer);
}

internal static class cxx
{
	/// <summary>
	/// The object array comes straight from GetObjectArray3 without copying or filtering.
	/// </summary>
	public static object[] GetObjectArray3(NativeEngineBridge bridge, MapServiceLayer layer) => bridge.GetObjectArray3(layer);
}

internal static class cyf
{
	public static string GetStringFive(NativeEngineBridge bridge, MapServiceLayerLegendItem item) => bridge.GetStringFive(item);
}

internal static class cyg
{
	/// <summary>
	/// The legend item's bytes are returned as the bridge gives them.
	/// </summary>
	public static byte[] GetByteArray(NativeEngineBridge bridge, MapServiceLayerLegendItem item) => bridge.GetByteArray(item);
}

internal static class cyi
{
	/// <summary>
	/// The item and callback state go to BindRenderCallback. The method returns nothing, so any
	/// output comes through the callback state.
	/// </summary>
	public static void BindRenderCallback(NativeEngineBridge bridge, MapServiceLayerLegendItem item, NativeEngineBridge.RenderCallbackState callback) => bridge.BindRenderCallback(item, callback);
}

internal static class cfg
{
	public static bool ReferenceEquals(object left, object right) => ReferenceEquals(left, right);
}

internal static class TransformationFactory
{
	/// <summary>
	/// Builds an Envelope from the four bounds and the spatial reference in the order given.
	/// Nothing here swaps or checks min against max.
	/// </summary>
	public static Envelope Create(double xMin, double yMin, double xMax, double yMax, SpatialReference spatialReference) => new Envelope(xMin, yMin, xMax, yMax, spatialReference);
}

internal static class NativeHostFactory
{
	/// <summary>
	/// Fetches the bridge from NativeRuntime itself and returns its global double.
	/// </summary>
	public static double GetGlobalValue() => NativeRuntime.GetBridge().GetGlobalValue();
}

internal static class NativeImageApi
{
	/// <summary>
	/// Forwards everything to RequestServiceImage in the same order. Here dpi comes before width
	/// and height, unlike Identify, where width and height precede dpi.
	/// </summary>
	public static IntPtr ver_imsRequestImage(NativeEngineBridge bridge, ImageMapService service, double xMin, double yMin, double xMax, double yMax, SpatialReference spatialReference, int dpi, int width, int height, int[] layerIds, Dictionary<int, NativeObject> layerDefs, NativeObject[] dynamicLayers, RefCountedNativeHandle context, DateTime? from, DateTime? to)
		=> bridge.RequestServiceImage(service, xMin, yMin, xMax, yMax, spatialReference, dpi, width, height, layerIds, layerDefs, dynamicLayers, context, from, to);
}

internal static class TileServiceFactoryApi
{
	/// <summary>
	/// Each call wraps the handle in a new TileMapService. ServiceHandleExtensions does the same as
	/// an extension method on IntPtr.
	/// </summary>
	public static TileMapService Create(IntPtr handle) => new TileMapService(handle);
}

internal static class InstanceNativeObjectFactory
{
	/// <summary>
	/// Returns a plain object from HandleExtensions.ToObject rather than a typed wrapper.
	/// </summary>
	public static object CreateNativeObject(IntPtr handle) => HandleExtensions.ToObject(handle);
}

internal static class ServiceHandleExtensions
{
	public static TileMapService ToTileMapService(this IntPtr handle) => new TileMapService(handle);

	/// <summary>
	/// Like ToTileMapService, it builds a new wrapper on each call, here an ImageMapService.
	/// </summary>
	public static ImageMapService ToImageMapService(this IntPtr handle) => new ImageMapService(handle);
}

/// <summary>
/// The engine entries of the services folder under the names its files call them by.
/// </summary>
internal static partial class NativeMethods
{
	public static IntPtr TmsCreateRasterDatasetService(NativeEngineBridge bridge, RasterDataset rasterDataset) => bridge.GetHandleFive(rasterDataset);

	/// <summary>
	/// tileLifetime and requestBlockSize go as ints here, although the high-loaded service reads
	/// and writes its lifetime as a long.
	/// </summary>
	public static IntPtr TmsCreateVCacheService(NativeEngineBridge bridge, TileMapService baseService, int tileLifetime, int requestBlockSize, bool updateAccessTime) => bridge.CreateHandleFromObjectOptions(baseService, tileLifetime, requestBlockSize, updateAccessTime);

	public static int ArcTmsGetVCacheServiceMaxConcurrency(NativeEngineBridge bridge, CachedTileMapService service) => bridge.GetIntSeven(service);

	public static IntPtr TmsCreateInternetTiledService(NativeEngineBridge bridge) => bridge.GetHandleSeven();

	/// <summary>
	/// Passes the spatial reference, origin, scales, tile size, dpi and URL template in one call.
	/// The bool is the bridge's result and is not checked here.
	/// </summary>
	public static bool TmsCreateInernetTiledServiceSetSR(NativeEngineBridge bridge, TemplateTileService service, SpatialReference spatialReference, double originX, double originY, double[] scales, int tileSize, int dpi, string urlTemplate)
		=> bridge.ConnectTiledService(service, spatialReference, originX, originY, scales, tileSize, dpi, urlTemplate);

	public static object[] TmsGetInternetTiledServiceProperties(NativeEngineBridge bridge, TemplateTileService service) => bridge.GetObjectArrayAlt(service);

	/// <summary>
	/// These four settings call the binder classes rather than the bridge, so a change to the
	/// bridge call belongs in the binder behind each one.
	/// </summary>
	public static void InternetTiledServiceAddCertificate(NativeEngineBridge bridge, NativeObject service, byte[] cert) => CertificateBinder.SetByteArray(bridge, service, cert);

	public static void ArcTmsSetCustomHttpHeader(NativeEngineBridge bridge, NativeObject service, string name, string value) => HeaderBinder.SetStringPair(bridge, service, name, value);

	public static void TmsInternetTiledServiceHttpCredentials(NativeEngineBridge bridge, NativeObject service, string user, string password) => CredentialBinder.SetStringPairAlt(bridge, service, user, password);

	public static void TmsSetCustomQueryValue(NativeEngineBridge bridge, NativeObject service, string name, string[] values) => QueryValueBinder.SetStringArray(bridge, service, name, values);

	public static IntPtr InternetImageCreateWms(NativeEngineBridge bridge) => bridge.GetHandleEight();

	/// <summary>
	/// The url goes to HasNamedProperty, and that bool is returned as the connect result.
	/// </summary>
	public static bool InternetImageConnectWms(NativeEngineBridge bridge, WmsImageService service, string url) => bridge.HasNamedProperty(service, url);

	public static IntPtr InternetImageCreateDynamicMap(NativeEngineBridge bridge, Alravex.eLiteMap.Carto.Map map) => bridge.GetHandleNine(map);

	// The group holds no further (object) -> handle entry; this is its own entry (NativeEngineBridge.Services.cs).
	public static IntPtr InternetImageGetDynamicMap(NativeEngineBridge bridge, DynamicMapService service) => bridge.DynamicMapServiceGetMap(service);

	/// <summary>
	/// The four bounds, the spatial reference and the url go to CreateHandleFromRect in this order.
	/// </summary>
	public static IntPtr InternetImageCreateExtentService(NativeEngineBridge bridge, double xMin, double yMin, double xMax, double yMax, SpatialReference spatialReference, string url) => bridge.CreateHandleFromRect(xMin, yMin, xMax, yMax, spatialReference, url);

	/// <summary>
	/// baseServices is an object array passed as is, and nothing here checks the element types.
	/// </summary>
	public static IntPtr ArcTmsCreateResamplingHighLoadedCacheService(NativeEngineBridge bridge, object[] baseServices, string path, int requestBlockSize) => bridge.CreateHandleFromNamedArray(baseServices, path, requestBlockSize);

	/// <summary>
	/// The three conversions differ in what they pass: no spatial reference, a spatial reference,
	/// or a spatial reference plus an explicit origin. The last two share one name, and the
	/// compiler picks between them by their parameter lists.
	/// </summary>
	public static IntPtr ver_imsiToTileMapService(NativeEngineBridge bridge, ImageMapService service, int dpi, int tileSize, double[] scales, bool compress) => bridge.CreateHandleFromDetails(service, dpi, tileSize, scales, compress);

	public static IntPtr ver_imsToTileMapService(NativeEngineBridge bridge, ImageMapService service, SpatialReference spatialReference, int dpi, int tileSize, double[] scales, bool compress) => bridge.CreateHandleFromPair(service, spatialReference, dpi, tileSize, scales, compress);

	public static IntPtr ver_imsToTileMapService(NativeEngineBridge bridge, ImageMapService service, SpatialReference spatialReference, double originX, double originY, int dpi, int tileSize, double[] scales, bool compress) => bridge.CreateHandleFromPairWithRange(service, spatialReference, originX, originY, dpi, tileSize, scales, compress);
}

/// <summary>
/// The engine entries of the terrain service and the CMF files under the names their files call
/// them by.
/// </summary>
internal static partial class Functions
{
	/// <summary>
	/// Both terrain entries fetch the bridge themselves. The URL template goes with the dataset,
	/// and the new service comes back as a raw handle.
	/// </summary>
	public static IntPtr CesiumTerrainService_Create(RasterDataset dataset, string tilesUrlTemplate) => NativeRuntime.GetBridge().GetHandleByName(dataset, tilesUrlTemplate);

	/// <summary>
	/// Returns the bridge's string as is.
	/// </summary>
	public static string CesiumTerrainService_getLayerJson(CesiumTerrainService service) => NativeRuntime.GetBridge().GetStringSeven(service);
}
