/*
 * Gives the cartography and layer classes bridge-level names for the engine's map, renderer,
 * symbol assigner, map catalog, layer, layout and clusterizer entries. Most members are one-line
 * forwards to the bridge's shape-named accessors. The rest each hold a delegate field for one
 * native entry. Each such wrapper calls its field with the bridge's nativeHandle first, then the
 * converted arguments, and in a finally block calls CallScopeReleaser.Release(this) and keeps the
 * target object alive. The wrappers share only nativeHandle and their delegate fields, so every
 * field must be assigned before its wrapper is first called.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Alravex.eLiteMap.Engine;

/// <summary>
/// The names the Carto and Adapters classes call on the bridge itself (NativeRuntime.Current.Map*,
/// NativeLoader.Api.*). Each is one call of the wrapper of its shape, from the run of wrappers whose
/// shapes follow the class's members in order; a member with no wrapper in that run is its own
/// entry, below. Where no run is known, the next unused wrapper of that shape in slice order is
/// taken.
/// </summary>
internal partial class NativeEngineBridge
{
    // SymbologyRenderer: no run holds the renderer's symbol assigner, so it has its own entries.
    private ReadHandleFn symbologyRendererGetSymbolAssignerFn;

    /// <summary>
    /// Returns the raw IntPtr from the engine without wrapping it, so whoever calls this decides
    /// what wraps or owns that pointer.
    /// </summary>
    public IntPtr SymbologyRendererGetSymbolAssigner(NativeObject renderer)
    {
        // The return value is computed inside try, so the finally block runs after the engine has
        // answered and before the pointer reaches the caller.
        try
        {
            // nativeHandle always goes first in these delegate calls. After it come the wrapped
            // objects, each turned into a raw handle by the converters.
            return symbologyRendererGetSymbolAssignerFn(nativeHandle, NativeHandleConverter.ToHandle(renderer));
        }
        finally
        {
            // This runs whether the native call returned normally or threw, so every call ends
            // with the same release step.
            CallScopeReleaser.Release(this);
            // GC.KeepAlive makes the renderer reachable up to this point, so the collector cannot
            // reclaim it while the engine may still be using the raw handle taken from it.
            GC.KeepAlive(renderer);
        }
    }

    /// <summary>
    /// Each setter has its own field of the shared BindBlobFn type, so one delegate shape can point
    /// at a different native entry for each property. Until a field is assigned, calling it throws
    /// NullReferenceException before any native code runs, and the finally block still releases.
    /// </summary>
    private BindBlobFn symbologyRendererSetSymbolAssignerFn;

    public void SymbologyRendererSetSymbolAssigner(NativeObject renderer, NativeObject value)
    {
        try
        {
            // In every wrapper body in this file, the first object argument goes through
            // NativeHandleConverter and each later object argument goes through
            // NativeHandleNullable.
            symbologyRendererSetSymbolAssignerFn(nativeHandle, NativeHandleConverter.ToHandle(renderer), NativeHandleNullable.ToHandle(value));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(renderer);
            // Both the renderer and the assigned value are kept alive here, because the engine
            // received a raw handle from each of them.
            GC.KeepAlive(value);
        }
    }

    // Map: NativeEngineBridge.2.cs lines 174-486.
    public IntPtr MapCreate() => GetIntPtr4();
    /// <summary>
    /// These getters pass the map straight to a shape-named accessor and return its result
    /// unchanged. An IntPtr result is not wrapped here.
    /// </summary>
    public IntPtr MapGetProperties(NativeObject map) => GetIntPtr5(map);
    public string MapGetName(NativeObject map) => GetString2(map);
    public void MapSetName(NativeObject map, string value) => SetString(map, value);
    public double[] MapGetFullExtentNoEmpty(NativeObject map) => GetDoubleArray2(map);
    /// <summary>
    /// The four doubles reach SetDoubleQuad in the order they arrive. For example, (0, 0, 100, 50)
    /// is passed on as xMin 0, yMin 0, xMax 100, yMax 50.
    /// </summary>
    public void MapSetFullExtent(NativeObject map, double xMin, double yMin, double xMax, double yMax) => SetDoubleQuad(map, xMin, yMin, xMax, yMax);
    public IntPtr MapGetSpatialReference(NativeObject map) => GetIntPtr6(map);
    /// <summary>
    /// The setter for the spatial reference has its own entry, while the getter above forwards to a
    /// shared accessor.
    /// </summary>
    private BindBlobFn mapSetFullSpatialReferenceFn;

    public void MapSetFullSpatialReference(NativeObject map, NativeObject value)
    {
        try
        {
            // The spatial reference goes through NativeHandleNullable, as each second object
            // argument in this file does.
            mapSetFullSpatialReferenceFn(nativeHandle, NativeHandleConverter.ToHandle(map), NativeHandleNullable.ToHandle(value));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(map);
        }
    }

    public double MapGetReferenceScale(NativeObject map) => GetDouble7(map);
    public void MapSetReferenceScale(NativeObject map, double value) => SetDouble6(map, value);
    public IntPtr MapGetLayers(NativeObject map) => GetIntPtr7(map);
    /// <summary>
    /// Display units travel as a plain int in both directions. No enum check happens here, so any
    /// int value reaches the engine as given.
    /// </summary>
    public int MapGetDisplayUnits(NativeObject map) => GetInt2(map);
    public void MapSetDisplayUnits(NativeObject map, int value) => SetInt(map, value);
    public IntPtr MapGetOverlaySymbol(NativeObject map) => GetIntPtr8(map);
    private BindBlobFn mapSetOverlaySymbolFn;

    public void MapSetOverlaySymbol(NativeObject map, NativeObject value)
    {
        try
        {
            mapSetOverlaySymbolFn(nativeHandle, NativeHandleConverter.ToHandle(map), NativeHandleNullable.ToHandle(value));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(map);
        }
    }

    public IntPtr MapGetBackgroundSymbol(NativeObject map) => GetIntPtr9(map);
    private BindBlobFn mapSetBackgroundSymbolFn;

    public void MapSetBackgroundSymbol(NativeObject map, NativeObject value)
    {
        try
        {
            mapSetBackgroundSymbolFn(nativeHandle, NativeHandleConverter.ToHandle(map), NativeHandleNullable.ToHandle(value));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(map);
        }
    }

    /// <summary>
    /// Opacity is passed as a float with no range check here. Whatever limits apply are left to the
    /// accessor or the engine.
    /// </summary>
    public float MapGetOpacity(NativeObject map) => GetFloat(map);
    public void MapSetOpacity(NativeObject map, float value) => SetFloat(map, value);
    public int MapGetRelationCount(NativeObject map) => GetInt3(map);
    /// <summary>
    /// The relation index goes to the accessor as given, with no bounds check against
    /// MapGetRelationCount on this side.
    /// </summary>
    public IntPtr MapGetRelation(NativeObject map, int index) => GetIntPtr10(map, index);
    private ReadBoolWithHandleFn mapRemoveRelationFn;

    /// <summary>
    /// Returns the engine's bool as is. The relation is matched by the raw handle it passes, not by
    /// index.
    /// </summary>
    public bool MapRemoveRelation(NativeObject map, NativeObject relation)
    {
        try
        {
            // The map is converted first and the relation second, because C# evaluates the
            // arguments left to right.
            return mapRemoveRelationFn(nativeHandle, NativeHandleConverter.ToHandle(map), NativeHandleNullable.ToHandle(relation));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(map);
        }
    }

    /// <summary>
    /// Clearing relations forwards to the bridge's Invoke with only the map, so no relation handle
    /// is involved.
    /// </summary>
    public void MapRelationClear(NativeObject map) => Invoke(map);
    private BindBlobFn mapAddRelationFn;

    public void MapAddRelation(NativeObject map, NativeObject relation)
    {
        try
        {
            // Adding takes a relation handle, while removing above returns a bool. This setter
            // returns nothing.
            mapAddRelationFn(nativeHandle, NativeHandleConverter.ToHandle(map), NativeHandleNullable.ToHandle(relation));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(map);
        }
    }

    public IntPtr MapGetMaskLayer(NativeObject map) => GetIntPtr11(map);
    private BindBlobFn mapSetMaskLayerFn;

    public void MapSetMaskLayer(NativeObject map, NativeObject value)
    {
        try
        {
            // The mask layer handle is passed through NativeHandleNullable, the same way as the
            // symbol setters above.
            mapSetMaskLayerFn(nativeHandle, NativeHandleConverter.ToHandle(map), NativeHandleNullable.ToHandle(value));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(map);
        }
    }

    /// <summary>
    /// The mask channel is an int read and written through the numbered int accessors, with no
    /// mapping of its values here.
    /// </summary>
    public int MapGetMaskChannel(NativeObject map) => GetInt4(map);
    public void MapSetMaskChannel(NativeObject map, int value) => SetInt2(map, value);
    public bool MapGetInvertMask(NativeObject map) => GetBool2(map);
    public void MapSetInvertMask(NativeObject map, bool value) => SetBool2(map, value);
    /// <summary>
    /// The time extent comes back as a DateTime? array, so either end may be null.
    /// </summary>
    public DateTime?[] MapGetTimeExtent(NativeObject map) => GetDateTimeArray(map);
    /// <summary>
    /// Either bound may be null. Both are handed to SetDateTimeRange unchanged, the from bound
    /// first.
    /// </summary>
    public void MapSetTimeExtent(NativeObject map, DateTime? from, DateTime? to) => SetDateTimeRange(map, from, to);
    public IntPtr MapGetSpatialReferenceContext(NativeObject map) => GetIntPtr12(map);
    private BindBlobFn mapSetSpatialReferenceContextFn;

    public void MapSetSpatialReferenceContext(NativeObject map, NativeObject value)
    {
        try
        {
            mapSetSpatialReferenceContextFn(nativeHandle, NativeHandleConverter.ToHandle(map), NativeHandleNullable.ToHandle(value));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(map);
        }
    }

    public bool MapGetPseudo3dEnabled(NativeObject map) => GetBool3(map);
    public void MapSetPseudo3dEnabled(NativeObject map, bool value) => SetBool3(map, value);
    /// <summary>
    /// This pair takes no map, so it reads and writes one bridge-level default rather than a
    /// setting of any single map.
    /// </summary>
    public bool MapGetPseudo3dEnabledByDefault() => GetBool4();
    public void MapSetPseudo3dEnabledByDefault(bool value) => SetBool4(value);
    /// <summary>
    /// Layouts come back as object[] from the accessor. The matching setter below writes such an
    /// array back through NativeArrayWriter.
    /// </summary>
    public object[] MapGetLayouts(NativeObject map) => GetLayoutArray(map);
    private BindBlobFn mapSetLayoutsFn;

    public void MapSetLayouts(NativeObject map, object[] value)
    {
        try
        {
            // NativeArrayWriter.Write runs while the arguments are evaluated, before the engine
            // call. If it throws, the engine is never called, but the finally block still
            // releases.
            mapSetLayoutsFn(nativeHandle, NativeHandleConverter.ToHandle(map), NativeArrayWriter.Write(value));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(map);
        }
    }

    // The identify hits: NativeEngineBridge.2.cs lines 116-166.
    public IntPtr Map3dHitsCreate() => GetIntPtr2();  // the creator just before the hit readers; GetIntPtr closes the PieChartSymbol run
    /// <summary>
    /// The delegate takes the hits handle and an int index and returns a long. This wrapper reads
    /// one hit's OID at a time.
    /// </summary>
    private ReadLongWithIntFn native3dHitGetOIDFn;

    public long Native3dHitGetOID(NativeObject hits, int index)
    {
        try
        {
            // The index is passed to the engine unchecked, so the range of valid indexes is set on
            // the engine side.
            return native3dHitGetOIDFn(nativeHandle, NativeHandleConverter.ToHandle(hits), index);
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(hits);
        }
    }

    /// <summary>
    /// The per-hit readers all take the same hits object and index. They forward to accessors that
    /// differ only by return type.
    /// </summary>
    public string Native3dHitGetCaption(NativeObject hits, int index) => GetString(hits, index);
    public IntPtr Native3dHitGetFeatureLayer(NativeObject hits, int index) => GetIntPtr3(hits, index);
    public int Native3dHitGetPriority(NativeObject hits, int index) => GetInt(hits, index);
    public double Native3dHitGetDistance(NativeObject hits, int index) => GetDouble6(hits, index);
    /// <summary>
    /// The closest point comes back as a double array from the accessor, not as a wrapped geometry.
    /// </summary>
    public double[] Native3dHitGetClosestPoint(NativeObject hits, int index) => GetDoubleArray(hits, index);
    private ReadCountFn map3dHitsCountFn;

    /// <summary>
    /// Returns the engine's int count unchanged for the hits object.
    /// </summary>
    public int Map3dHitsCount(NativeObject hits)
    {
        try
        {
            return map3dHitsCountFn(nativeHandle, NativeHandleConverter.ToHandle(hits));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(hits);
        }
    }

    /// <summary>
    /// The field uses the five-argument ThisCall shape declared at the end of this class: self,
    /// map, x, y, transformation.
    /// </summary>
    private CartoReadPtrPtrDoubleDoublePtrFn mapIdentifyFn;

    public IntPtr MapIdentify(NativeObject map, double x, double y, NativeObject transformation)
    {
        try
        {
            // x and y are passed as raw doubles. The transformation handle may be absent, since it
            // goes through NativeHandleNullable.
            return mapIdentifyFn(nativeHandle, NativeHandleConverter.ToHandle(map), x, y, NativeHandleNullable.ToHandle(transformation));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(map);
        }
    }

    /// <summary>
    /// This entry differs from MapIdentify only by the tolerance double, which is passed between y
    /// and the transformation.
    /// </summary>
    private ReadStatusFn mapIdentifyTolFn;

    public IntPtr MapIdentifyTol(NativeObject map, double x, double y, double tolerance, NativeObject transformation)
    {
        try
        {
            // For a call such as (map, 10.5, 20.0, 3.0, t), the engine receives nativeHandle, the
            // map handle, 10.5, 20.0, 3.0 and then t's handle, in that order.
            return mapIdentifyTolFn(nativeHandle, NativeHandleConverter.ToHandle(map), x, y, tolerance, NativeHandleNullable.ToHandle(transformation));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(map);
        }
    }

    /// <summary>
    /// The field uses the four-pointer ThisCall shape declared at the end of this class, which
    /// returns an int.
    /// </summary>
    private CartoReadIntPtrPtrPtrPtrFn mapToKmlFn;

    public int MapToKml(string fileName, NativeObject map, NativeObject kmlOperation, NativeObject queryParameters)
    {
        try
        {
            // The file name is converted before the map handle because arguments are evaluated
            // left to right. Its int result is returned unchanged.
            return mapToKmlFn(nativeHandle, Marker035.ToNative(fileName), NativeHandleConverter.ToHandle(map), NativeHandleNullable.ToHandle(kmlOperation), NativeHandleNullable.ToHandle(queryParameters));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(map);
        }
    }


    /// <summary>
    /// Creating a raster layer takes no argument, so the engine builds it with no dataset attached.
    /// </summary>
    public IntPtr RasterLayerCreate() => CreateLayer();
    public IntPtr RasterLayerFromRasterDataset(NativeObject rasterDataset) => GetIntPtrValue1(rasterDataset);
    public IntPtr DataSourceGetSpatialReference(NativeObject source) => GetSource4(source);
    /// <summary>
    /// The field's ReadNamedHandleFn shape returns a pointer, which this wrapper turns into a
    /// double array.
    /// </summary>
    private ReadNamedHandleFn dataSourceGetExtentFn;

    public double[] DataSourceGetExtent(NativeObject source, NativeObject spatialReference)
    {
        try
        {
            // NativeDoubleArrayReader.Read converts the returned pointer inside try, so the
            // conversion finishes before the release step in the finally block runs.
            return NativeDoubleArrayReader.Read(dataSourceGetExtentFn(nativeHandle, NativeHandleConverter.ToHandle(source), NativeHandleNullable.ToHandle(spatialReference)));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(source);
        }
    }

    /// <summary>
    /// The NetfLayer getters forward to value accessors. The matching setters below each have their
    /// own BindBlobFn entry.
    /// </summary>
    public IntPtr NetfLayerGetLocation(NativeObject layer) => GetIntPtrValue2(layer);
    private BindBlobFn netfLayerSetLocationFn;

    public void NetfLayerSetLocation(NativeObject layer, NativeObject value)
    {
        try
        {
            netfLayerSetLocationFn(nativeHandle, NativeHandleConverter.ToHandle(layer), NativeHandleNullable.ToHandle(value));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(layer);
        }
    }

    public IntPtr NetfLayerGetRasterDataset(NativeObject layer) => GetIntPtrValue8(layer);
    private BindBlobFn netfLayerSetRasterDatasetFn;

    public void NetfLayerSetRasterDataset(NativeObject layer, NativeObject value)
    {
        try
        {
            netfLayerSetRasterDatasetFn(nativeHandle, NativeHandleConverter.ToHandle(layer), NativeHandleNullable.ToHandle(value));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(layer);
        }
    }

    public IntPtr NetfLayerGetRasterRenderer(NativeObject layer) => GetIntPtrValue9(layer);
    private BindBlobFn netfLayerSetRasterRendererFn;

    public void NetfLayerSetRasterRenderer(NativeObject layer, NativeObject value)
    {
        try
        {
            netfLayerSetRasterRendererFn(nativeHandle, NativeHandleConverter.ToHandle(layer), NativeHandleNullable.ToHandle(value));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(layer);
        }
    }

    /// <summary>
    /// The bilinear filter flag is a plain bool read and written through the numbered bool
    /// accessors.
    /// </summary>
    public bool NetfLayerGetApplyBilinearFilter(NativeObject layer) => GetBoolValue4(layer);
    public void NetfLayerSetApplyBilinearFilter(NativeObject layer, bool value) => SetBoolValue5(layer, value);

    // UniqueValueSymbolAssigner: NativeEngineBridge.4.cs lines 1028-1295.
    public IntPtr UniqueValueSymbolAssigner_CTor() => GetIntPtr7();
    /// <summary>
    /// Reads the assigner's default symbol pointer. The setter for it further down goes through
    /// SetIntPtr instead of a BindBlobFn entry.
    /// </summary>
    public IntPtr UniqueValueSymbolAssigner_getDefaultSymbol(NativeObject assigner) => GetIntPtr82(assigner);
    public string UniqueValueSymbolAssigner_GetDefaultLabel(NativeObject assigner) => GetString7(assigner);
    public void UniqueValueSymbolAssigner_SetDefaultLabel(NativeObject assigner, string value) => SetString72(assigner, value);
    /// <summary>
    /// The entry count returned here is an int. Entry indexes in the methods below are passed to
    /// the engine as given.
    /// </summary>
    public int UniqueValueSymbolAssigner_GetEntryCount(NativeObject assigner) => GetInt10(assigner);
    public string UniqueValueSymbolAssigner_GetLabel(NativeObject assigner, int entryIndex) => GetStringAt2(assigner, entryIndex);
    public IntPtr UniqueValueSymbolAssigner_GetSymbol(NativeObject assigner, int entryIndex) => GetIntPtrAt(assigner, entryIndex);
    /// <summary>
    /// Three indexes locate one value: entry, then field within the entry, then value within that
    /// field. For example, (2, 0, 1) reaches the accessor in that same order.
    /// </summary>
    public object UniqueValueSymbolAssigner_GetEntry_Value(NativeObject assigner, int entryIndex, int fieldIndex, int valueIndex) => GetObjectAtWithTwoIndices(assigner, entryIndex, fieldIndex, valueIndex);
    /// <summary>
    /// The value is passed as object, so value types are boxed before SetObjectAt receives them.
    /// </summary>
    public void UniqueValueSymbolAssigner_AddValue(NativeObject assigner, int entryIndex, int fieldIndex, object value) => SetObjectAt(assigner, entryIndex, fieldIndex, value);
    /// <summary>
    /// The count is taken for one entry and field pair. It gives the range for valueIndex in the
    /// value getter above.
    /// </summary>
    public int UniqueValueSymbolAssigner_GetEntryValueCount(NativeObject assigner, int entryIndex, int fieldIndex) => GetIntAt(assigner, entryIndex, fieldIndex);
    public string UniqueValueSymbolAssigner_GetfieldnameByIndex(NativeObject assigner, int fieldIndex) => GetStringAt3(assigner, fieldIndex);
    /// <summary>
    /// Calls value.GetHandle() directly, so a null value throws NullReferenceException before
    /// SetIntPtr runs.
    /// </summary>
    public void UniqueValueSymbolAssigner_setDefaultSymbol(NativeObject assigner, NativeObject value) => SetIntPtr(assigner, value.GetHandle());
    /// <summary>
    /// The whole field-name array is handed on in one call rather than one name at a time.
    /// </summary>
    public void UniqueValueSymbolAssigner_AddFieldNames(NativeObject assigner, string[] fieldNames) => SetStringArray2(assigner, fieldNames);
    public int UniqueValueSymbolAssigner_GetFieldCount(NativeObject assigner) => GetInt11(assigner);
    /// <summary>
    /// The delegate takes self, the assigner, the label text and the symbol handle.
    /// </summary>
    private BindHandlesFn uniqueValueSymbolAssigner_AddEntryFn;

    public void UniqueValueSymbolAssigner_AddEntry(NativeObject assigner, string label, NativeObject symbol)
    {
        try
        {
            // The label is converted by Marker035.ToNative before the symbol handle, because C#
            // evaluates arguments left to right.
            uniqueValueSymbolAssigner_AddEntryFn(nativeHandle, NativeHandleConverter.ToHandle(assigner), Marker035.ToNative(label), NativeHandleNullable.ToHandle(symbol));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(assigner);
        }
    }

    /// <summary>
    /// Removing an entry forwards the entry index through the int setter shape, so the index is the
    /// only data sent.
    /// </summary>
    public void UniqueValueSymbolAssigner_RemoveEntry(NativeObject assigner, int entryIndex) => SetInt11(assigner, entryIndex);
    // StoredSymbolAssigner: NativeEngineBridge.4.cs lines 1380-1430.
    public IntPtr StoredSymbolAssigner_CTor() => GetIntPtr10();
    /// <summary>
    /// The StoredSymbolAssigner accessors are forwards by value type: a string pair for the symbol
    /// field name and a bool pair for the annotation flag.
    /// </summary>
    public string StoredSymbolAssigner_getSymbolFieldName(NativeObject assigner) => GetString8(assigner);
    public void StoredSymbolAssigner_setSymbolFieldName(NativeObject assigner, string value) => SetString92(assigner, value);
    public bool StoredSymbolAssigner_getAnnotationsOnly(NativeObject assigner) => GetBool5(assigner);
    public void StoredSymbolAssigner_setAnnotationsOnly(NativeObject assigner, bool value) => SetBool5(assigner, value);
    // SimpleSymbolAssigner: NativeEngineBridge.2.cs lines 503-538.
    public IntPtr SimpleSymbolAssigner_CTor() => GetIntPtr13();
    /// <summary>
    /// The symbol getter forwards to an accessor, while the setter below has its own entry that
    /// passes the symbol handle.
    /// </summary>
    public IntPtr SimpleSymbolAssigner_getSymbol(NativeObject assigner) => GetIntPtr14(assigner);
    private BindBlobFn simpleSymbolAssigner_setSymbolFn;

    public void SimpleSymbolAssigner_setSymbol(NativeObject assigner, NativeObject value)
    {
        try
        {
            // The symbol goes through NativeHandleNullable, so the engine receives whatever handle
            // that converter produces for it.
            simpleSymbolAssigner_setSymbolFn(nativeHandle, NativeHandleConverter.ToHandle(assigner), NativeHandleNullable.ToHandle(value));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(assigner);
        }
    }

    public string SimpleSymbolAssigner_getLabel(NativeObject assigner) => GetString3(assigner);
    public void SimpleSymbolAssigner_setLabel(NativeObject assigner, string value) => SetString2(assigner, value);
    public string SimpleSymbolAssigner_getDescription(NativeObject assigner) => GetString4(assigner);
    public void SimpleSymbolAssigner_setDescription(NativeObject assigner, string value) => SetString3(assigner, value);
    // ShapeRenderer and its 3D settings: NativeEngineBridge.4.cs lines 558-610.
    public IntPtr ShapeRenderer_CTor() => GetIntPtr22();
    /// <summary>
    /// The 3D settings are read from the renderer itself. No separate settings object is created on
    /// this side.
    /// </summary>
    public bool ShapeRenderer_Settings3d_getEnabled(NativeObject renderer) => GetBool32(renderer);
    public void ShapeRenderer_Settings3d_setEnabled(NativeObject renderer, bool value) => SetBool32(renderer, value);
    /// <summary>
    /// The int type selects which 3D string is read or written. It is passed as given to the
    /// indexed string accessors.
    /// </summary>
    public string ShapeRenderer_Settings3d_GetString(NativeObject renderer, int type) => GetStringAt(renderer, type);
    public void ShapeRenderer_Settings3d_SetString(NativeObject renderer, int type, string value) => SetStringAt3(renderer, type, value);

    /// <summary>
    /// Opens a catalog from a path string and returns the raw handle, with no NativeObject
    /// involved.
    /// </summary>
    public IntPtr MapCatalog_fromPath(string path) => GetHandleFromString(path);
    public string MapCatalog_GetPath(NativeObject catalog) => GetStringValue3(catalog);
    public string MapCatalog_GetUid(NativeObject catalog) => GetStringValue4(catalog);
    private BindTextPairFn mapCatalog_authorizeFn;

    public int MapCatalog_authorize(NativeObject catalog, string password, string deviceId)
    {
        try
        {
            // The password and device id are each converted by Marker035.ToNative, in that order.
            // The engine's int result is returned unchanged.
            return mapCatalog_authorizeFn(nativeHandle, NativeHandleConverter.ToHandle(catalog), Marker035.ToNative(password), Marker035.ToNative(deviceId));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(catalog);
        }
    }

    /// <summary>
    /// State, protection mask and version each come back as plain ints, with no mapping on this
    /// side.
    /// </summary>
    public int MapCatalog_GetState(NativeObject catalog) => GetState(catalog);
    public int MapCatalog_GetProtectionMask(NativeObject catalog) => GetIntValue13(catalog);
    public int MapCatalog_getVersion(NativeObject catalog) => GetIntValue14(catalog);
    private BindNamedTextFn mapCatalog_GetMapCountFn;

    public int MapCatalog_GetMapCount(NativeObject catalog, string lang)
    {
        try
        {
            // The language string goes with each count request, so the count is asked for one lang
            // value at a time.
            return mapCatalog_GetMapCountFn(nativeHandle, NativeHandleConverter.ToHandle(catalog), Marker035.ToNative(lang));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(catalog);
        }
    }

    public IntPtr MapCatalog_GetWorkspace(NativeObject catalog) => GetIntPtrValue10(catalog);
    /// <summary>
    /// Both the map index and the language are passed to the accessor as given.
    /// </summary>
    public IntPtr MapCatalog_GetSearchWorkspace(NativeObject catalog, int mapIndex, string lang) => GetPointerByIndexAndName(catalog, mapIndex, lang);
    /// <summary>
    /// The from date comes through GetTimestamp. The to date below has its own entry and its own
    /// conversion.
    /// </summary>
    public DateTime MapCatalog_getFromDate(NativeObject catalog) => GetTimestamp(catalog);
    private FindHandleFn mapCatalog_getToDateFn;

    public DateTime MapCatalog_getToDate(NativeObject catalog)
    {
        try
        {
            // Slot329.ToObject's result is unboxed to DateTime. A null result throws
            // NullReferenceException, and any other type throws InvalidCastException, both before
            // the finally block finishes.
            return (DateTime)Slot329.ToObject(mapCatalog_getToDateFn(nativeHandle, NativeHandleConverter.ToHandle(catalog)));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(catalog);
        }
    }

    private ReadHandleWithTextFn mapCatalog_loadMapFn;

    public IntPtr MapCatalog_loadMap(NativeObject catalog, int mapIndex, IntPtr propertyQualifier, string lang)
    {
        try
        {
            // propertyQualifier is passed through as a raw IntPtr between mapIndex and the
            // converted language string.
            return mapCatalog_loadMapFn(nativeHandle, NativeHandleConverter.ToHandle(catalog), mapIndex, propertyQualifier, Marker035.ToNative(lang));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(catalog);
        }
    }

    private ReadIndexedHandleFn mapCatalog_loadMetainfoFn;

    public IntPtr MapCatalog_loadMetainfo(NativeObject catalog, int mapIndex, string lang)
    {
        try
        {
            // The metainfo and logo loaders share the ReadIndexedHandleFn shape: catalog, map
            // index, language.
            return mapCatalog_loadMetainfoFn(nativeHandle, NativeHandleConverter.ToHandle(catalog), mapIndex, Marker035.ToNative(lang));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(catalog);
        }
    }

    private ReadHandleWithIntFn mapCatalog_loadPreviewFn;

    public IntPtr MapCatalog_loadPreview(NativeObject catalog, int mapIndex, int size, string lang)
    {
        try
        {
            // The size int sits between mapIndex and the language string, matching the
            // ReadHandleWithIntFn shape.
            return mapCatalog_loadPreviewFn(nativeHandle, NativeHandleConverter.ToHandle(catalog), mapIndex, size, Marker035.ToNative(lang));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(catalog);
        }
    }

    private ReadIndexedHandleFn mapCatalog_loadLogoFn;

    public IntPtr MapCatalog_loadLogo(NativeObject catalog, int mapIndex, string lang)
    {
        try
        {
            return mapCatalog_loadLogoFn(nativeHandle, NativeHandleConverter.ToHandle(catalog), mapIndex, Marker035.ToNative(lang));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(catalog);
        }
    }


    private ReadNamedHandleFn mapCatalogWriter_CTorFn;

    public IntPtr MapCatalogWriter_CTor(NativeObject fileWriter, string password)
    {
        try
        {
            // Builds the writer from a file writer handle and a converted password. The raw result
            // pointer is returned unwrapped.
            return mapCatalogWriter_CTorFn(nativeHandle, NativeHandleConverter.ToHandle(fileWriter), Marker035.ToNative(password));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(fileWriter);
        }
    }

    /// <summary>
    /// The map count is carried in the int slot of SetStringAt, with lang as its string.
    /// </summary>
    public void MapCatalogWriter_setMapCount(NativeObject writer, int count, string lang) => SetStringAt(writer, count, lang);
    private BindIntTwoHandlesFn mapCatalogWriter_setMapFn;

    public void MapCatalogWriter_setMap(NativeObject writer, int mapIndex, NativeObject map, string lang)
    {
        try
        {
            // The map goes through NativeHandleNullable, and the language string is converted
            // last.
            mapCatalogWriter_setMapFn(nativeHandle, NativeHandleConverter.ToHandle(writer), mapIndex, NativeHandleNullable.ToHandle(map), Marker035.ToNative(lang));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(writer);
        }
    }

    private BindIntTwoHandlesFn mapCatalogWriter_setMetainfoFn;

    public void MapCatalogWriter_setMetainfo(NativeObject writer, int mapIndex, NativeObject metainfo, string lang)
    {
        try
        {
            // This has the same shape and argument order as setMap, but goes to the metainfo
            // entry.
            mapCatalogWriter_setMetainfoFn(nativeHandle, NativeHandleConverter.ToHandle(writer), mapIndex, NativeHandleNullable.ToHandle(metainfo), Marker035.ToNative(lang));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(writer);
        }
    }

    private BindBlobWithTypeFn mapCatalogWriter_setPreviewFn;

    public void MapCatalogWriter_setPreview(NativeObject writer, int mapIndex, string mimeType, int size, byte[] value, string lang)
    {
        try
        {
            // size is passed as given and is not taken from value.Length, so the caller keeps the
            // two consistent. The bytes pass through ByteArrayEncoder.Encode before the call.
            mapCatalogWriter_setPreviewFn(nativeHandle, NativeHandleConverter.ToHandle(writer), mapIndex, Marker035.ToNative(mimeType), size, ByteArrayEncoder.Encode(value), Marker035.ToNative(lang));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(writer);
        }
    }

    private BindBlobWithTextFn mapCatalogWriter_setLogoFn;

    public void MapCatalogWriter_setLogo(NativeObject writer, int mapIndex, string mimeType, byte[] value, string lang)
    {
        try
        {
            // Unlike the preview setter, no size is sent here. Only the encoded bytes go between
            // the mime type and the language.
            mapCatalogWriter_setLogoFn(nativeHandle, NativeHandleConverter.ToHandle(writer), mapIndex, Marker035.ToNative(mimeType), ByteArrayEncoder.Encode(value), Marker035.ToNative(lang));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(writer);
        }
    }

    /// <summary>
    /// Each call adds one device id string, so adding several devices means calling this once per
    /// id.
    /// </summary>
    public void MapCatalogWriter_addDevice(NativeObject writer, string id) => SetStringValue1(writer, id);
    private BindBlobFn mapCatalogWriter_setFromDateFn;

    public void MapCatalogWriter_setFromDate(NativeObject writer, DateTime fromDate)
    {
        try
        {
            // The date is converted by DateTimeToNative.Convert and passed where the other
            // BindBlobFn setters pass a handle.
            mapCatalogWriter_setFromDateFn(nativeHandle, NativeHandleConverter.ToHandle(writer), DateTimeToNative.Convert(fromDate));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(writer);
        }
    }

    private BindBlobFn mapCatalogWriter_setToDateFn;

    public void MapCatalogWriter_setToDate(NativeObject writer, DateTime toDate)
    {
        try
        {
            // This follows the same path as setFromDate, but through a separate entry field.
            mapCatalogWriter_setToDateFn(nativeHandle, NativeHandleConverter.ToHandle(writer), DateTimeToNative.Convert(toDate));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(writer);
        }
    }


    // The two exports, to a file and to a stream, are the wrappers at NativeEngineBridge.2.cs:1060 and 3.cs:9.
    public void Map_ExportQgisProject(NativeObject map, IntPtr output, bool isQgz, bool relativePaths) => SetIntPtrFlags(map, output, isQgz, relativePaths);
    /// <summary>
    /// An IntPtr overload sits beside this string overload. A null literal binds here, because
    /// IntPtr is a struct and cannot take null.
    /// </summary>
    public void Map_ExportQgisProject(NativeObject map, string fileName, bool isQgz, bool relativePaths) => SetTextFlags(map, fileName, isQgz, relativePaths);
    /// <summary>
    /// The field uses the ThisCall shape with four handles, a long and a double, declared at the
    /// end of this class.
    /// </summary>
    private CartoReadPtrPtrPtrPtrPtrLongDoubleFn symbolAssigner_GetSymbolByAttributesFn;

    public IntPtr SymbolAssigner_GetSymbolByAttributes(NativeObject assigner, IEnumerable<string> keys, IEnumerable<object> values, NativeObject table, long oid, double scale)
    {
        try
        {
            // Keys are encoded by NativeStringArrayEncoder and values by NativeArrayWriter, left
            // to right before the call, so a throw in either skips the engine call.
            return symbolAssigner_GetSymbolByAttributesFn(nativeHandle, NativeHandleConverter.ToHandle(assigner), NativeStringArrayEncoder.Encode(keys), NativeArrayWriter.Write(values), NativeHandleNullable.ToHandle(table), oid, scale);
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(assigner);
        }
    }

    private BindBlobFn utilities_RemoveCredentialsFromQgsFn;

    public void Utilities_RemoveCredentialsFromQgs(string inputFileName, string outputFileName)
    {
        try
        {
            // Neither argument is a NativeObject, so the finally block only releases and has
            // nothing to keep alive.
            utilities_RemoveCredentialsFromQgsFn(nativeHandle, Marker035.ToNative(inputFileName), Marker035.ToNative(outputFileName));
        }
        finally
        {
            CallScopeReleaser.Release(this);
        }
    }


    // New entries: no wrapper of these shapes serves the classes above.
    private BindBlobFn clusterRendererSetClusterSymbolFn;

    /// <summary>
    /// Cluster renderer setters each use their own BindBlobFn entry and pass the renderer, then the
    /// symbol handle.
    /// </summary>
    public void ClusterRendererSetClusterSymbol(NativeObject renderer, NativeObject value)
    {
        try
        {
            clusterRendererSetClusterSymbolFn(nativeHandle, NativeHandleConverter.ToHandle(renderer), NativeHandleNullable.ToHandle(value));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(renderer);
        }
    }

    private BindBlobFn clusterRendererSetEdgeSymbolFn;

    public void ClusterRendererSetEdgeSymbol(NativeObject renderer, NativeObject value)
    {
        try
        {
            clusterRendererSetEdgeSymbolFn(nativeHandle, NativeHandleConverter.ToHandle(renderer), NativeHandleNullable.ToHandle(value));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(renderer);
        }
    }

    private BindBlobFn heatmapRendererSetColorRampFn;

    public void HeatmapRendererSetColorRamp(NativeObject renderer, NativeObject value)
    {
        try
        {
            heatmapRendererSetColorRampFn(nativeHandle, NativeHandleConverter.ToHandle(renderer), NativeHandleNullable.ToHandle(value));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(renderer);
        }
    }

    private BindBlobFn labelRendererLabelingOptionsFn;

    public void LabelRendererLabelingOptions(NativeObject renderer, NativeObject value)
    {
        try
        {
            labelRendererLabelingOptionsFn(nativeHandle, NativeHandleConverter.ToHandle(renderer), NativeHandleNullable.ToHandle(value));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(renderer);
        }
    }

    private BindBlobFn labelingOptionsCalloutSetterFn;

    public void LabelingOptionsCalloutSetter(NativeObject options, NativeObject value)
    {
        try
        {
            labelingOptionsCalloutSetterFn(nativeHandle, NativeHandleConverter.ToHandle(options), NativeHandleNullable.ToHandle(value));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(options);
        }
    }

    private BindBlobFn refCountedNativeObjectSetGuidFn;

    /// <summary>
    /// The guid string is converted by Marker035.ToNative and passed where other BindBlobFn setters
    /// pass an object handle.
    /// </summary>
    public void RefCountedNativeObjectSetGuid(NativeObject layer, string guid)
    {
        try
        {
            refCountedNativeObjectSetGuidFn(nativeHandle, NativeHandleConverter.ToHandle(layer), Marker035.ToNative(guid));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(layer);
        }
    }

    private ReadCountFn featureLayerRendererCountFn;

    public int FeatureLayerRendererCount(NativeObject layer)
    {
        try
        {
            // Returns the engine's int count of renderers for the layer unchanged.
            return featureLayerRendererCountFn(nativeHandle, NativeHandleConverter.ToHandle(layer));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(layer);
        }
    }

    private BindBlobFn featureLayerAddRendererFn;

    public void FeatureLayerAddRenderer(NativeObject layer, NativeObject renderer)
    {
        try
        {
            featureLayerAddRendererFn(nativeHandle, NativeHandleConverter.ToHandle(layer), NativeHandleNullable.ToHandle(renderer));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(layer);
        }
    }

    private BindBlobFn featureLayerRemoveRendererFn;

    /// <summary>
    /// The renderer arrives as a raw IntPtr, so this wrapper converts nothing and keeps nothing
    /// alive for it.
    /// </summary>
    public void FeatureLayerRemoveRenderer(NativeObject layer, IntPtr renderer)
    {
        try
        {
            featureLayerRemoveRendererFn(nativeHandle, NativeHandleConverter.ToHandle(layer), renderer);
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(layer);
        }
    }

    private BindBlobFn featureLayerFeatureClassNameSetterFn;

    public void FeatureLayerFeatureClassNameSetter(NativeObject layer, NativeObject value)
    {
        try
        {
            featureLayerFeatureClassNameSetterFn(nativeHandle, NativeHandleConverter.ToHandle(layer), NativeHandleNullable.ToHandle(value));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(layer);
        }
    }

    /// <summary>
    /// Save and load use the ExceptionReporter delegate type, called with nativeHandle and the
    /// layer handle only.
    /// </summary>
    private ExceptionReporter featureLayerSerializerSaveFn;

    public void FeatureLayerSerializerSave(NativeObject layer)
    {
        try
        {
            featureLayerSerializerSaveFn(nativeHandle, NativeHandleConverter.ToHandle(layer));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(layer);
        }
    }

    private ExceptionReporter featureLayerSerializerLoadFn;

    public void FeatureLayerSerializerLoad(NativeObject layer)
    {
        try
        {
            featureLayerSerializerLoadFn(nativeHandle, NativeHandleConverter.ToHandle(layer));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(layer);
        }
    }

    private ReadDoubleWithHandleFn featureLayerGetToleranceFn;

    public double FeatureLayerGetTolerance(NativeObject layer, NativeObject transformation)
    {
        try
        {
            // Returns the engine's double for the layer. The transformation goes through
            // NativeHandleNullable.
            return featureLayerGetToleranceFn(nativeHandle, NativeHandleConverter.ToHandle(layer), NativeHandleNullable.ToHandle(transformation));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(layer);
        }
    }

    private BindBlobFn featureLayerUpdateFilterForSymbolFn;

    public void FeatureLayerUpdateFilterForSymbol(NativeObject layer, NativeObject filter)
    {
        try
        {
            featureLayerUpdateFilterForSymbolFn(nativeHandle, NativeHandleConverter.ToHandle(layer), NativeHandleNullable.ToHandle(filter));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(layer);
        }
    }

    /// <summary>
    /// The delegate takes three handles and a bool, as the call below passes them: file name,
    /// output, context, prefix, split flag.
    /// </summary>
    private ReadHandleWithThreeHandlesBoolFn layerKmlImportFn;

    public IntPtr LayerKmlImport(string fileName, NativeObject output, NativeObject context, string featureClassPrefix, bool splitFeatureClasses)
    {
        try
        {
            // Strings and handles are converted left to right, so the file name is converted first
            // and the prefix just before the split flag.
            return layerKmlImportFn(nativeHandle, Marker035.ToNative(fileName), NativeHandleConverter.ToHandle(output), NativeHandleNullable.ToHandle(context), Marker035.ToNative(featureClassPrefix), splitFeatureClasses);
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(output);
        }
    }

    private ExceptionReporter destroyKmlImportResultFn;

    /// <summary>
    /// The import result is passed as the raw IntPtr it was given. No conversion or keep-alive
    /// applies.
    /// </summary>
    public void DestroyKmlImportResult(IntPtr importResult)
    {
        try
        {
            destroyKmlImportResultFn(nativeHandle, importResult);
        }
        finally
        {
            CallScopeReleaser.Release(this);
        }
    }

    private BindBlobFn layerCollectionAddFn;

    public void LayerCollectionAdd(NativeObject collection, NativeObject layer)
    {
        try
        {
            layerCollectionAddFn(nativeHandle, NativeHandleConverter.ToHandle(collection), NativeHandleNullable.ToHandle(layer));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(collection);
        }
    }

    private BindBlobFn layerCollectionRemoveFn;

    public void LayerCollectionRemove(NativeObject collection, NativeObject layer)
    {
        try
        {
            layerCollectionRemoveFn(nativeHandle, NativeHandleConverter.ToHandle(collection), NativeHandleNullable.ToHandle(layer));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(collection);
        }
    }

    private BindHandleIntFn layerCollectionInsertFn;

    public void LayerCollectionInsert(NativeObject collection, NativeObject layer, int index)
    {
        try
        {
            // The index follows the layer handle and is passed to the engine unchecked.
            layerCollectionInsertFn(nativeHandle, NativeHandleConverter.ToHandle(collection), NativeHandleNullable.ToHandle(layer), index);
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(collection);
        }
    }

    private BindBlobFn setDisplayTableTableFn;

    public void SetDisplayTableTable(NativeObject table, NativeObject value)
    {
        try
        {
            // The three display-table setters share one pattern and differ only in the entry field
            // they call.
            setDisplayTableTableFn(nativeHandle, NativeHandleConverter.ToHandle(table), NativeHandleNullable.ToHandle(value));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(table);
        }
    }

    private BindBlobFn setDisplayTableTableNameFn;

    public void SetDisplayTableTableName(NativeObject table, NativeObject value)
    {
        try
        {
            setDisplayTableTableNameFn(nativeHandle, NativeHandleConverter.ToHandle(table), NativeHandleNullable.ToHandle(value));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(table);
        }
    }

    private BindBlobFn setDisplayTableAttachmentsTableFn;

    public void SetDisplayTableAttachmentsTable(NativeObject table, NativeObject value)
    {
        try
        {
            setDisplayTableAttachmentsTableFn(nativeHandle, NativeHandleConverter.ToHandle(table), NativeHandleNullable.ToHandle(value));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(table);
        }
    }

    private BindBlobFn setMapServiceLayerServiceFn;

    public void SetMapServiceLayerService(NativeObject layer, NativeObject service)
    {
        try
        {
            // The service goes through NativeHandleNullable after the layer, as the other setters
            // in this file do.
            setMapServiceLayerServiceFn(nativeHandle, NativeHandleConverter.ToHandle(layer), NativeHandleNullable.ToHandle(service));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(layer);
        }
    }

    private BindBlobFn setLayoutPagesFn;

    public void SetLayoutPages(NativeObject target, object[] pages)
    {
        try
        {
            // The pages array is written by NativeArrayWriter.Write before the call, the same way
            // as MapSetLayouts.
            setLayoutPagesFn(nativeHandle, NativeHandleConverter.ToHandle(target), NativeArrayWriter.Write(pages));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }

    private BindBlobFn setLayoutItemBackgroundFn;

    public void SetLayoutItemBackground(NativeObject target, NativeObject value)
    {
        try
        {
            setLayoutItemBackgroundFn(nativeHandle, NativeHandleConverter.ToHandle(target), NativeHandleNullable.ToHandle(value));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }

    private BindBlobFn setLayoutItemsFn;

    public void SetLayoutItems(NativeObject target, object[] items)
    {
        try
        {
            setLayoutItemsFn(nativeHandle, NativeHandleConverter.ToHandle(target), NativeArrayWriter.Write(items));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }

    private BindHandleIntFn setLegendLayoutItemStyleFn;

    public void SetLegendLayoutItemStyle(NativeObject target, NativeObject style, int index)
    {
        try
        {
            // The style handle comes before the int index, matching the BindHandleIntFn shape.
            setLegendLayoutItemStyleFn(nativeHandle, NativeHandleConverter.ToHandle(target), NativeHandleNullable.ToHandle(style), index);
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }

    private BindBlobFn setLineCalloutLineSymbolFn;

    public void SetLineCalloutLineSymbol(NativeObject callout, NativeObject value)
    {
        try
        {
            setLineCalloutLineSymbolFn(nativeHandle, NativeHandleConverter.ToHandle(callout), NativeHandleNullable.ToHandle(value));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(callout);
        }
    }

    private ReadNamedHandleFn searchRasterLayerRasterDatasetFn;

    public IntPtr SearchRasterLayerRasterDataset(NativeObject target, NativeObject filter)
    {
        try
        {
            // The filter handle goes through NativeHandleNullable. The raw dataset pointer is
            // returned unwrapped.
            return searchRasterLayerRasterDatasetFn(nativeHandle, NativeHandleConverter.ToHandle(target), NativeHandleNullable.ToHandle(filter));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(target);
        }
    }

    private FindHandleFn openDataSourceFn;

    public object OpenDataSource(NativeObject name)
    {
        try
        {
            // Slot329.ToObject's result is returned as object without a cast, so the caller gets
            // whatever that conversion yields.
            return Slot329.ToObject(openDataSourceFn(nativeHandle, NativeHandleConverter.ToHandle(name)));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(name);
        }
    }

    private ExecuteHandleFn addClusterizerFeatureFn;

    public void AddClusterizerFeature(NativeObject clusterizer, long id, double x, double y, double value)
    {
        try
        {
            // id, x, y and value reach the engine in the order they arrive, as a long followed by
            // three doubles.
            addClusterizerFeatureFn(nativeHandle, NativeHandleConverter.ToHandle(clusterizer), id, x, y, value);
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(clusterizer);
        }
    }

    private BindBlobFn clusterizeFn;

    public void Clusterize(NativeObject clusterizer, NativeObject cancellation)
    {
        try
        {
            // The cancellation object is passed as a second handle through NativeHandleNullable.
            clusterizeFn(nativeHandle, NativeHandleConverter.ToHandle(clusterizer), NativeHandleNullable.ToHandle(cancellation));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(clusterizer);
        }
    }









    /// <summary>
    /// ThisCall passes the first argument, the bridge's nativeHandle, as the this pointer on 32-bit
    /// x86. On x64 the runtime uses the single platform convention, so the attribute changes
    /// nothing there.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.ThisCall)]
    private delegate double ReadDoubleWithHandleFn(IntPtr self, IntPtr layer, IntPtr transformation);



    /// <summary>
    /// Parameter order matches MapToKml's call: self, then the converted file name, map, KML
    /// operation and query parameters. It returns an int.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.ThisCall)]
    private delegate int CartoReadIntPtrPtrPtrPtrFn(IntPtr self, IntPtr fileName, IntPtr map, IntPtr kmlOperation, IntPtr queryParameters);


    /// <summary>
    /// Two doubles sit between the map and transformation pointers. Their declared order must match
    /// the engine entry, or the values land in the wrong parameters.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.ThisCall)]
    private delegate IntPtr CartoReadPtrPtrDoubleDoublePtrFn(IntPtr self, IntPtr map, double x, double y, IntPtr transformation);






    /// <summary>
    /// Returns the symbol pointer. The long oid and the double scale come after the four pointer
    /// arguments, in the order the wrapper passes them.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.ThisCall)]
    private delegate IntPtr CartoReadPtrPtrPtrPtrPtrLongDoubleFn(IntPtr self, IntPtr assigner, IntPtr keys, IntPtr values, IntPtr table, long oid, double scale);
}
