/*
 * Wraps engine entries for map, tile and cache services, HTTP requests, GPX writing and CMF files
 * as ordinary methods of the bridge. Each wrapper turns its managed arguments (NativeObject
 * handles, arrays, layer dictionaries, nullable dates and strings) into native pointers. It then
 * calls its delegate field with nativeHandle as the ThisCall self pointer, and afterwards keeps
 * the managed argument objects reachable until the engine has returned. The constructor fills
 * every delegate field by looking up the field's own name, so each field is a separate engine
 * entry even where several share one delegate type. A few members only forward to other wrappers
 * of the same bridge.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

using Alravex.eLiteMap.Engine;

/// <summary>
/// Engine entries of the map, tile and cache services, the HTTP client, the GPX writer and the
/// CMF files that no free wrapper of the other slices has the shape of. They follow the
/// wrappers of NativeEngineBridge.ReadsAndBinds.cs: the engine handle goes first, managed arguments are converted
/// before the call, and the call scope is released in finally.
/// </summary>
internal partial class NativeEngineBridge
{
    /// <summary>
    /// The parameter list is the native contract. Under ThisCall the engine reads self first and
    /// then the arguments in exactly this order, so adding, removing or moving one shifts every
    /// later argument. Each bool marshals with the interop default, a 4-byte BOOL, and the from and
    /// to bounds arrive as the pointers that NativeMarshaller.ToNativeValue makes from the
    /// DateTime? values.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.ThisCall)]
    internal delegate IntPtr IdentifyMapServiceFn(IntPtr self, IntPtr service, IntPtr geometry, IntPtr spatialReference, double xMin, double yMin, double xMax, double yMax, int width, int height, int dpi, int tolerance, bool returnGeometry, IntPtr layerIds, IntPtr layerDefs, IntPtr dynamicLayers, int layerOption, bool recycling, bool includeClusterFeatures, bool includeClusterOids, IntPtr context, IntPtr from, IntPtr to, IntPtr outputSpatialReference, bool returnSymbol);

    /// <summary>
    /// The constructor asks the engine for an entry named "identifyMapServiceFn" and stores the
    /// result here. Renaming the field changes the name it looks up, and if the engine has no entry
    /// the field stays null, so the wrapper's call would throw NullReferenceException.
    /// </summary>
    private IdentifyMapServiceFn identifyMapServiceFn;

    /// <summary>
    /// Returns the handle of a feature accessor over the features found at the geometry.
    /// </summary>
    public IntPtr IdentifyMapService(NativeObject service, NativeObject geometry, NativeObject spatialReference, double xMin, double yMin, double xMax, double yMax, int width, int height, int dpi, int tolerance, bool returnGeometry, int[] layerIds, IDictionary<int, NativeObject> layerDefs, NativeObject[] dynamicLayers, int layerOption, bool recycling, bool includeClusterFeatures, bool includeClusterOids, NativeObject context, DateTime? from, DateTime? to, NativeObject outputSpatialReference, bool returnSymbol)
    {
        // The conversions are arguments of the delegate call, so they run inside try and left to
        // right before the engine is entered. If one of them throws, the call scope is still
        // released.
        try
        {
            // Optional handles (spatialReference, context, outputSpatialReference) go through
            // NativeHandleNullable, required ones through NativeHandleConverter. layerDefs becomes
            // objects via ToKeyValueObjects, which ToNativeObjects then packs into one native
            // pointer. The accessor handle comes back unchanged.
            return identifyMapServiceFn(nativeHandle, NativeHandleConverter.ToHandle(service), NativeHandleConverter.ToHandle(geometry), NativeHandleNullable.ToHandle(spatialReference), xMin, yMin, xMax, yMax, width, height, dpi, tolerance, returnGeometry, NativeMarshaller.ToNativeInt32s(layerIds), NativeMarshaller.ToNativeObjects(NativeMarshaller.ToKeyValueObjects(layerDefs)), NativeMarshaller.ToNativeObjects(dynamicLayers), layerOption, recycling, includeClusterFeatures, includeClusterOids, NativeHandleNullable.ToHandle(context), NativeMarshaller.ToNativeValue(from), NativeMarshaller.ToNativeValue(to), NativeHandleNullable.ToHandle(outputSpatialReference), returnSymbol);
        }
        finally
        {
            CallScopeReleaser.Release(this);
            // KeepAlive after the call keeps these wrappers reachable until the engine has
            // returned. Without it the GC could collect one, together with whatever it owns, while
            // native code still uses the handle taken from it above.
            GC.KeepAlive(service);
            GC.KeepAlive(geometry);
            GC.KeepAlive(context);
        }
    }

    /// <summary>
    /// Follows the same rules as IdentifyMapServiceFn, but text comes second and searchFields comes
    /// later as one native string array. scale is a plain double passed by value.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.ThisCall)]
    internal delegate IntPtr FindInMapServiceFn(IntPtr self, IntPtr service, IntPtr text, IntPtr outputSpatialReference, bool contains, bool returnGeometry, IntPtr layerIds, IntPtr layerDefs, IntPtr dynamicLayers, IntPtr searchFields, bool recycling, IntPtr context, IntPtr from, IntPtr to, double scale, bool returnSymbol);

    private FindInMapServiceFn findInMapServiceFn;

    /// <summary>
    /// Returns the handle of a feature accessor over the features whose fields match the text.
    /// </summary>
    public IntPtr FindInMapService(NativeObject service, string text, NativeObject outputSpatialReference, bool contains, bool returnGeometry, int[] layerIds, IDictionary<int, NativeObject> layerDefs, NativeObject[] dynamicLayers, string[] searchFields, bool recycling, NativeObject context, DateTime? from, DateTime? to, double scale, bool returnSymbol)
    {
        try
        {
            // text goes through Marker035.ToNative and searchFields through
            // NativeMarshaller.ToNativeStrings, so the engine receives pointers rather than
            // managed strings.
            return findInMapServiceFn(nativeHandle, NativeHandleConverter.ToHandle(service), Marker035.ToNative(text), NativeHandleNullable.ToHandle(outputSpatialReference), contains, returnGeometry, NativeMarshaller.ToNativeInt32s(layerIds), NativeMarshaller.ToNativeObjects(NativeMarshaller.ToKeyValueObjects(layerDefs)), NativeMarshaller.ToNativeObjects(dynamicLayers), NativeMarshaller.ToNativeStrings(searchFields), recycling, NativeHandleNullable.ToHandle(context), NativeMarshaller.ToNativeValue(from), NativeMarshaller.ToNativeValue(to), scale, returnSymbol);
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(service);
            GC.KeepAlive(context);
        }
    }

    /// <summary>
    /// Here the extent comes before the spatial reference, and dpi before width and height, which
    /// is the reverse of IdentifyMapServiceFn. Each delegate must match its own engine entry, not
    /// the other wrappers.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.ThisCall)]
    internal delegate IntPtr RequestServiceImageFn(IntPtr self, IntPtr service, double xMin, double yMin, double xMax, double yMax, IntPtr spatialReference, int dpi, int width, int height, IntPtr layerIds, IntPtr layerDefs, IntPtr dynamicLayers, IntPtr context, IntPtr from, IntPtr to);

    private RequestServiceImageFn requestServiceImageFn;

    /// <summary>
    /// Returns the handle of the rendered bitmap, or zero when the service gives no image.
    /// </summary>
    public IntPtr RequestServiceImage(NativeObject service, double xMin, double yMin, double xMax, double yMax, NativeObject spatialReference, int dpi, int width, int height, int[] layerIds, IDictionary<int, NativeObject> layerDefs, NativeObject[] dynamicLayers, NativeObject context, DateTime? from, DateTime? to)
    {
        try
        {
            // The result is returned as is, and nothing here checks it for zero.
            return requestServiceImageFn(nativeHandle, NativeHandleConverter.ToHandle(service), xMin, yMin, xMax, yMax, NativeHandleNullable.ToHandle(spatialReference), dpi, width, height, NativeMarshaller.ToNativeInt32s(layerIds), NativeMarshaller.ToNativeObjects(NativeMarshaller.ToKeyValueObjects(layerDefs)), NativeMarshaller.ToNativeObjects(dynamicLayers), NativeHandleNullable.ToHandle(context), NativeMarshaller.ToNativeValue(from), NativeMarshaller.ToNativeValue(to));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(service);
            GC.KeepAlive(context);
        }
    }

    /// <summary>
    /// The call passes self and two handles and expects a bool. Sharing that delegate type with
    /// other fields shares no entry, because each field is looked up by its own name.
    /// </summary>
    private ReadBoolWithHandleFn loadServiceLegendFn;

    public bool LoadServiceLegend(NativeObject service, NativeObject context)
    {
        try
        {
            return loadServiceLegendFn(nativeHandle, NativeHandleConverter.ToHandle(service), NativeHandleNullable.ToHandle(context));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(service);
            GC.KeepAlive(context);
        }
    }

    /// <summary>
    /// Takes self, a handle and an int, and returns a handle.
    /// </summary>
    private ReadHandleIndexFn cloneServiceFn;

    /// <summary>
    /// Takes the raw handle, since the callers clone a service by its handle.
    /// </summary>
    public IntPtr CloneService(IntPtr service, int flags)
    {
        try
        {
            // No KeepAlive appears here because only raw handles pass. Whatever owns service must
            // stay alive on the caller's side until this returns.
            return cloneServiceFn(nativeHandle, service, flags);
        }
        finally
        {
            CallScopeReleaser.Release(this);
        }
    }

    private BindThreeHandlesFn initializeMapViewFn;

    public void InitializeMapView(NativeObject mapView, IntPtr identifier, IntPtr service, IntPtr spatialReference)
    {
        try
        {
            // identifier, service and spatialReference pass as raw handles, so only mapView is
            // kept alive below.
            initializeMapViewFn(nativeHandle, NativeHandleConverter.ToHandle(mapView), identifier, service, spatialReference);
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(mapView);
        }
    }

    /// <summary>
    /// scales arrives as a single native double array pointer and urlTemplate as a native string
    /// pointer. The signature carries no separate count for the scales.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.ThisCall)]
    internal delegate bool ConnectTiledServiceFn(IntPtr self, IntPtr service, IntPtr spatialReference, double originX, double originY, IntPtr scales, int tileSize, int dpi, IntPtr urlTemplate);

    private ConnectTiledServiceFn connectTiledServiceFn;

    public bool ConnectTiledService(NativeObject service, NativeObject spatialReference, double originX, double originY, double[] scales, int tileSize, int dpi, string urlTemplate)
    {
        try
        {
            // The engine's bool result is handed back directly, with no check or exception on
            // false.
            return connectTiledServiceFn(nativeHandle, NativeHandleConverter.ToHandle(service), NativeHandleNullable.ToHandle(spatialReference), originX, originY, NativeMarshaller.ToNativeDoubles(scales), tileSize, dpi, Marker035.ToNative(urlTemplate));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(service);
            GC.KeepAlive(spatialReference);
        }
    }

    /// <summary>
    /// fromDate arrives as the pointer that NativeMarshaller.ToNativeValue makes from the nullable
    /// date.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.ThisCall)]
    internal delegate void ExportTileCacheFn(IntPtr self, IntPtr service, IntPtr output, IntPtr fromDate, bool verbose, IntPtr context);

    private ExportTileCacheFn exportTileCacheFn;

    public void ExportTileCache(NativeObject service, NativeObject output, DateTime? fromDate, bool verbose, NativeObject context)
    {
        try
        {
            // Both service and output are required and go through NativeHandleConverter, while
            // context is optional.
            exportTileCacheFn(nativeHandle, NativeHandleConverter.ToHandle(service), NativeHandleConverter.ToHandle(output), NativeMarshaller.ToNativeValue(fromDate), verbose, NativeHandleNullable.ToHandle(context));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(service);
            GC.KeepAlive(output);
            GC.KeepAlive(context);
        }
    }

    /// <summary>
    /// dpi comes before tileSize here, while ConnectTiledServiceFn takes tileSize first, so each
    /// order follows its own entry.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.ThisCall)]
    internal delegate IntPtr CreateVectorTileServiceFn(IntPtr self, IntPtr map, IntPtr spatialReference, double originX, double originY, int dpi, int tileSize, IntPtr scales);

    private CreateVectorTileServiceFn createVectorTileServiceFn;

    public IntPtr CreateVectorTileService(NativeObject map, NativeObject spatialReference, double originX, double originY, int dpi, int tileSize, double[] scales)
    {
        try
        {
            return createVectorTileServiceFn(nativeHandle, NativeHandleConverter.ToHandle(map), NativeHandleNullable.ToHandle(spatialReference), originX, originY, dpi, tileSize, NativeMarshaller.ToNativeDoubles(scales));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(map);
            GC.KeepAlive(spatialReference);
        }
    }

    [UnmanagedFunctionPointer(CallingConvention.ThisCall)]
    internal delegate IntPtr SendHttpRequestFn(IntPtr self, IntPtr client, IntPtr request, int timeout, IntPtr context);

    private SendHttpRequestFn sendHttpRequestFn;

    /// <summary>
    /// Blocks until the response arrives or the timeout, in milliseconds, passes.
    /// </summary>
    public IntPtr SendHttpRequest(NativeObject client, NativeObject request, int timeout, NativeObject context)
    {
        try
        {
            // The calling thread is held for the whole request, so calling this from a UI thread
            // stalls it for up to timeout milliseconds.
            return sendHttpRequestFn(nativeHandle, NativeHandleConverter.ToHandle(client), NativeHandleConverter.ToHandle(request), timeout, NativeHandleNullable.ToHandle(context));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(client);
            GC.KeepAlive(request);
            GC.KeepAlive(context);
        }
    }

    /// <summary>
    /// ratio is passed as a double, and a handle comes back for the level the engine produced.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.ThisCall)]
    internal delegate IntPtr GenerateNextRasterLevelFn(IntPtr self, IntPtr section, IntPtr fileWriter, IntPtr sectionName, double ratio);

    private GenerateNextRasterLevelFn generateNextRasterLevelFn;

    public IntPtr GenerateNextRasterLevel(NativeObject section, NativeObject fileWriter, string sectionName, double ratio)
    {
        try
        {
            return generateNextRasterLevelFn(nativeHandle, NativeHandleConverter.ToHandle(section), NativeHandleConverter.ToHandle(fileWriter), Marker035.ToNative(sectionName), ratio);
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(section);
            GC.KeepAlive(fileWriter);
        }
    }

    /// <summary>
    /// progress and coordsysResolver are raw pointers passed through untouched, and the string
    /// arguments arrive as native pointers.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.ThisCall)]
    internal delegate void CreateMozaicFn(IntPtr self, IntPtr inputFileNames, IntPtr outputFileName, bool shared, IntPtr password, int tileSize, int quality, IntPtr progress, IntPtr coordsysResolver);

    private CreateMozaicFn createMozaicFn;

    /// <summary>
    /// The resolver is a function pointer made from the managed delegate; zero when none is given.
    /// </summary>
    public void CreateMozaic(string[] inputFileNames, string outputFileName, bool shared, string password, int tileSize, int quality, IntPtr progress, IntPtr coordsysResolver)
    {
        try
        {
            // Only the function pointer of the resolver is handed over, and no KeepAlive here
            // covers the delegate behind it. The caller must keep that delegate reachable as long
            // as the engine may call it.
            createMozaicFn(nativeHandle, NativeMarshaller.ToNativeStrings(inputFileNames), Marker035.ToNative(outputFileName), shared, Marker035.ToNative(password), tileSize, quality, progress, coordsysResolver);
        }
        finally
        {
            CallScopeReleaser.Release(this);
        }
    }

    /// <summary>
    /// Takes self and three handles, and returns nothing.
    /// </summary>
    private BindHandlesFn reprojectToDatasetCoordsysFn;

    public void ReprojectToDatasetCoordsys(NativeObject geometry, NativeObject spatialReference, NativeObject context)
    {
        try
        {
            reprojectToDatasetCoordsysFn(nativeHandle, NativeHandleConverter.ToHandle(geometry), NativeHandleNullable.ToHandle(spatialReference), NativeHandleNullable.ToHandle(context));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(geometry);
            GC.KeepAlive(spatialReference);
        }
    }

    [UnmanagedFunctionPointer(CallingConvention.ThisCall)]
    internal delegate IntPtr ImportDatasetFn(IntPtr self, IntPtr fileWriter, IntPtr dataset, IntPtr filter, IntPtr clipper, IntPtr newName, int rasterQuality, IntPtr progress, bool synchronous, bool ignoreAttachments);

    private ImportDatasetFn importDatasetFn;

    public string[] ImportDataset(NativeObject fileWriter, NativeObject dataset, NativeObject filter, NativeObject clipper, string newName, int rasterQuality, IntPtr progress, bool synchronous, bool ignoreAttachments)
    {
        try
        {
            // NativeStringArrayReader turns the pointer the engine returns into a managed string
            // array. filter and clipper are optional, yet they are kept alive like the required
            // handles.
            return NativeStringArrayReader.Read(importDatasetFn(nativeHandle, NativeHandleConverter.ToHandle(fileWriter), NativeHandleConverter.ToHandle(dataset), NativeHandleNullable.ToHandle(filter), NativeHandleNullable.ToHandle(clipper), Marker035.ToNative(newName), rasterQuality, progress, synchronous, ignoreAttachments));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(fileWriter);
            GC.KeepAlive(dataset);
            GC.KeepAlive(filter);
            GC.KeepAlive(clipper);
        }
    }

    /// <summary>
    /// Several fields below share this delegate type of self plus two handles. Each is still
    /// resolved by its own name, for example "addMapToServiceFn" and "removeMapFromServiceFn".
    /// </summary>
    private BindBlobFn addMapToServiceFn;

    /// <summary>
    /// The (object, object) entries of the other slices all serve other classes; so do the ones below.
    /// </summary>
    public void AddMapToService(NativeObject service, NativeObject map)
    {
        try
        {
            addMapToServiceFn(nativeHandle, NativeHandleConverter.ToHandle(service), NativeHandleConverter.ToHandle(map));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(service);
            GC.KeepAlive(map);
        }
    }

    private BindBlobFn removeMapFromServiceFn;

    public void RemoveMapFromService(NativeObject service, NativeObject map)
    {
        try
        {
            // Mirrors AddMapToService with the same arguments but its own engine entry.
            removeMapFromServiceFn(nativeHandle, NativeHandleConverter.ToHandle(service), NativeHandleConverter.ToHandle(map));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(service);
            GC.KeepAlive(map);
        }
    }

    private BindBlobFn setDynamicLayerDataSourceFn;

    /// <summary>
    /// A null data source clears the layer's.
    /// </summary>
    public void SetDynamicLayerDataSource(NativeObject layer, NativeObject dataSource)
    {
        try
        {
            // dataSource goes through NativeHandleNullable, unlike the required layer, so the null
            // case described above reaches the engine.
            setDynamicLayerDataSourceFn(nativeHandle, NativeHandleConverter.ToHandle(layer), NativeHandleNullable.ToHandle(dataSource));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(layer);
            GC.KeepAlive(dataSource);
        }
    }

    private BindBlobFn writeGpxMetadataFn;

    public void WriteGpxMetadata(NativeObject writer, NativeObject metadata)
    {
        try
        {
            // Both the writer and the metadata are required handles.
            writeGpxMetadataFn(nativeHandle, NativeHandleConverter.ToHandle(writer), NativeHandleConverter.ToHandle(metadata));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(writer);
            GC.KeepAlive(metadata);
        }
    }

    private BindBlobFn writeGpxWayPointFn;

    public void WriteGpxWayPoint(NativeObject writer, NativeObject wayPoint)
    {
        try
        {
            // The way point is written through the same writer handle that WriteGpxMetadata uses,
            // but through its own entry.
            writeGpxWayPointFn(nativeHandle, NativeHandleConverter.ToHandle(writer), NativeHandleConverter.ToHandle(wayPoint));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(writer);
            GC.KeepAlive(wayPoint);
        }
    }

    private BindBlobFn addRasterPixelBlockFn;

    public void AddRasterPixelBlock(NativeObject section, NativeObject bitmap)
    {
        try
        {
            // section and bitmap are both required handles, and both stay reachable until the
            // engine returns.
            addRasterPixelBlockFn(nativeHandle, NativeHandleConverter.ToHandle(section), NativeHandleConverter.ToHandle(bitmap));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(section);
            GC.KeepAlive(bitmap);
        }
    }

    private BindBlobFn addTableFieldFn;

    public void AddTableField(NativeObject table, NativeObject field)
    {
        try
        {
            // Both the table and the field are required handles passed through
            // NativeHandleConverter.
            addTableFieldFn(nativeHandle, NativeHandleConverter.ToHandle(table), NativeHandleConverter.ToHandle(field));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(table);
            GC.KeepAlive(field);
        }
    }

    /// <summary>
    /// callback takes the shared native event callback pointer, and callbackContext takes the
    /// GCHandle pointer that the callback receives back.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.ThisCall)]
    internal delegate void RequestTileFn(IntPtr self, IntPtr service, int x, int y, int level, IntPtr context, IntPtr callback, IntPtr callbackContext);

    private RequestTileFn requestTileFn;

    /// <summary>
    /// Requests one tile and answers through the shared event callback, as BindRenderCallback does
    /// for renders: the GCHandle made here passes to native code and is freed when
    /// InvokeEventCallback runs for it.
    /// </summary>
    public void RequestTile(NativeObject service, int x, int y, int level, NativeObject context, EventCallbackState state)
    {
        try
        {
            // GCHandle.Alloc runs while arguments are evaluated, so the handle exists before the
            // engine is entered. It roots the object that CallbackHandleFactory.Create builds from
            // this bridge and state, so that object survives until the callback arrives.
            requestTileFn(nativeHandle, NativeHandleConverter.ToHandle(service), x, y, level, NativeHandleNullable.ToHandle(context), eventCallbackPointer, GCHandle.ToIntPtr(GCHandle.Alloc(CallbackHandleFactory.Create(this, state))));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(service);
            GC.KeepAlive(context);
        }
    }

    /// <summary>
    /// The group's items are its services, each followed by its layer id pairs.
    /// </summary>
    public IntPtr Carto_ImageMapService_CreateGroupImageMapService(object[] items) => CreateFromArray(items);

    /// <summary>
    /// Forwards to GetHandleFromDoubles without a spatial reference or origin. The overload below
    /// takes those values and calls CreateVectorTileService instead.
    /// </summary>
    public IntPtr Carto_TileMapService_CreateDynamicMapVectorTileService(NativeObject map, int dpi, int tileSize, double[] scales) => GetHandleFromDoubles(map, dpi, tileSize, scales);

    public IntPtr Carto_TileMapService_CreateDynamicMapVectorTileService2(NativeObject map, NativeObject spatialReference, double originX, double originY, int dpi, int tileSize, double[] scales) => CreateVectorTileService(map, spatialReference, originX, originY, dpi, tileSize, scales);

    // The CMF members that the feature class section and the block call on the bridge by their
    // hashed names; their wrappers stand in the CMF block of NativeEngineBridge.cs.
    public Alravex.eLiteMap.Geometry.Envelope FCS_Extent(NativeObject section, Alravex.eLiteMap.Geometry.SpatialReference spatialReference) => Alravex.eLiteMap.Geometry.Envelope.FromArray(GetVector(section), spatialReference);

    /// <summary>
    /// Forwards the extent and the cell size unchanged to SetRect.
    /// </summary>
    public void c9339586d35(NativeObject section, double xMin, double yMin, double xMax, double yMax, double cellSize) => SetRect(section, xMin, yMin, xMax, yMax, cellSize);

    /// <summary>
    /// Returns the section's value through GetIndex.
    /// </summary>
    public int e1944c7cac6(NativeObject section) => GetIndex(section);

    /// <summary>
    /// Writes geometryType through SetIndex, the setter paired with the getter above.
    /// </summary>
    public void c69366f259e(NativeObject section, int geometryType) => SetIndex(section, geometryType);

    /// <summary>
    /// Passes the values array unchanged to SetArguments.
    /// </summary>
    public void cfef1146a21(NativeObject block, object[] values) => SetArguments(block, values);

    // The CMF and internet image members whose wrapper of the same shape stands in the Map and
    // SimpleSymbolAssigner runs of NativeEngineBridge.2.cs: each is its own entry.

    private ReadHandleFn dynamicMapServiceGetMapFn;

    /// <summary>
    /// Returns the map handle of the service as is, with no check for zero.
    /// </summary>
    public IntPtr DynamicMapServiceGetMap(NativeObject service)
    {
        try
        {
            return dynamicMapServiceGetMapFn(nativeHandle, NativeHandleConverter.ToHandle(service));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(service);
        }
    }

    private BindBoolFn fileWriterCommitFn;

    /// <summary>
    /// value is marshalled as a 4-byte BOOL, the interop default for bool.
    /// </summary>
    public void FileWriterCommit(NativeObject writer, bool value)
    {
        try
        {
            fileWriterCommitFn(nativeHandle, NativeHandleConverter.ToHandle(writer), value);
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(writer);
        }
    }

    private ReadTextFn fileWriterGetDataFileNameFn;

    public string FileWriterGetDataFileName(NativeObject writer)
    {
        try
        {
            // NativeStringReader turns the text pointer the engine returns into a managed string.
            return NativeStringReader.Read(fileWriterGetDataFileNameFn(nativeHandle, NativeHandleConverter.ToHandle(writer)));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(writer);
        }
    }

    private ReadTextFn fileWriterGetMetaFileNameFn;

    public string FileWriterGetMetaFileName(NativeObject writer)
    {
        try
        {
            // Same shape as FileWriterGetDataFileName, but through its own entry.
            return NativeStringReader.Read(fileWriterGetMetaFileNameFn(nativeHandle, NativeHandleConverter.ToHandle(writer)));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(writer);
        }
    }

    private ReadIntFn rasterSectionGetQualityFn;

    public int RasterSectionGetQuality(NativeObject section)
    {
        try
        {
            // Getter of the pair whose setter is RasterSectionSetQuality, and each uses its own
            // entry.
            return rasterSectionGetQualityFn(nativeHandle, NativeHandleConverter.ToHandle(section));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(section);
        }
    }

    private BindIntFn rasterSectionSetQualityFn;

    public void RasterSectionSetQuality(NativeObject section, int value)
    {
        try
        {
            // value passes unchecked, so any range rule is left to the engine.
            rasterSectionSetQualityFn(nativeHandle, NativeHandleConverter.ToHandle(section), value);
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(section);
        }
    }
}
