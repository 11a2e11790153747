using System;
using System.Runtime.InteropServices;

using Alravex.eLiteMap.Engine;

/// <summary>
/// Engine entries of the geometry, geodatabase and IO jobs that no other slice holds. Each wrapper
/// passes the engine's nativeHandle first and releases the call scope in finally, as in the other
/// slices; the delegate fields are bound by name like theirs.
/// </summary>
internal partial class NativeEngineBridge
{
    /// <summary>
    /// Each field holds the delegate for one engine entry. Its type only fixes the parameter and
    /// return shape, and many fields share a type, so a field bound to the wrong entry of the same
    /// shape still compiles and fails only at run time.
    /// </summary>
    private NativeEngineBridge.ReadCountFn destroyGeometryFn;
    private NativeEngineBridge.ReadCountFn getGeometryTypeFn;
    private NativeEngineBridge.BindThreeHandlesFn projectGeometryFn;
    private NativeEngineBridge.DensifyGeometryFn densifyGeometryFn;
    private NativeEngineBridge.ReadNamedHandleFn geometryConvexHullFn;
    /// <summary>
    /// Length and area share GeodesicLengthFn, so both take a geometry, a spatial reference and an
    /// int units code and return a double. Both wrappers pass the units value to the engine
    /// unchanged.
    /// </summary>
    private NativeEngineBridge.GeodesicLengthFn geodesicLengthFn;
    private NativeEngineBridge.GeodesicLengthFn geodesicAreaFn;
    private NativeEngineBridge.ReadDoubleWithHandleFn geometryDistanceFn;
    private NativeEngineBridge.GeodesicDistanceFn geodesicDistanceFn;
    /// <summary>
    /// Relation tests use ReadBoolWithHandleIntFn, which adds an int relation code after the two
    /// geometry handles. HasRelation passes that code on without checking its range.
    /// </summary>
    private NativeEngineBridge.ReadBoolWithHandleIntFn hasRelationFn;
    /// <summary>
    /// The four overlay fields share ReadNamedHandleFn with the convex hull, operation creation,
    /// context combining, table search and label fields. Each of them is called as the engine
    /// handle, two pointers, and returns a pointer.
    /// </summary>
    private NativeEngineBridge.ReadNamedHandleFn intersectGeometriesFn;
    private NativeEngineBridge.ReadNamedHandleFn uniteGeometriesFn;
    private NativeEngineBridge.ReadNamedHandleFn subtractGeometriesFn;
    private NativeEngineBridge.ReadNamedHandleFn xorGeometriesFn;
    private NativeEngineBridge.ReadHandleWithHandleDoubleFn geodesicBufferFn;
    private NativeEngineBridge.IsNullExtentFn isNullExtentFn;
    /// <summary>
    /// Both projection fields return a pointer that the wrappers read into a double array. They
    /// differ in taking one encoded coordinate array versus four loose extent values.
    /// </summary>
    private NativeEngineBridge.ProjectCoordinatesFn projectCoordinatesFn;
    private NativeEngineBridge.ProjectExtentFn projectExtentFn;
    private NativeEngineBridge.EnumerateOperationsFn enumerateOperationsFn;
    private NativeEngineBridge.ReadNamedHandleFn createOperationFn;
    private NativeEngineBridge.BindBlobFn addContextOperationFn;
    private NativeEngineBridge.ReadNamedHandleFn combineContextsFn;
    private NativeEngineBridge.FindHandleFn getContextOperationsFn;
    /// <summary>
    /// The row count comes back from the delegate as a long, so counts beyond int range need no
    /// extra handling in TableGetRowCount.
    /// </summary>
    private NativeEngineBridge.TableGetRowCountFn tableGetRowCountFn;
    private NativeEngineBridge.ReadNamedHandleFn tableSearchFn;
    private NativeEngineBridge.BindBlobFn tableDeleteFn;
    private NativeEngineBridge.ReadBoolWithHandleFn tableAddFieldFn;
    private NativeEngineBridge.TableAlterFieldFn tableAlterFieldFn;
    private NativeEngineBridge.FindHandleFn fieldGetNameFn;
    private NativeEngineBridge.ReadCountFn fieldGetTypeFn;
    private NativeEngineBridge.FindHandleFn fieldInfoGetNameFn;
    private NativeEngineBridge.ReadCountFn fieldInfoGetTypeFn;
    private NativeEngineBridge.ReadBoolFn workspaceIsTransactionalFn;
    private NativeEngineBridge.WorkspaceCreateFeatureClassFn workspaceCreateFeatureClassFn;
    private NativeEngineBridge.ReadNamedHandleFn rasterDatasetSearchFn;
    private NativeEngineBridge.FindHandleFn pixelBlockCursorMoveNextFn;
    /// <summary>
    /// Here ExceptionReporter serves calls that take the engine handle and one pointer and give
    /// nothing back: cursor reset, buffer free, filter field and OID clearing, object release,
    /// label map invalidation and the two library path setters.
    /// </summary>
    private NativeEngineBridge.ExceptionReporter pixelBlockCursorResetFn;
    private NativeEngineBridge.ReadHandleWithTwoHandlesFn pixelBlockCursorCreateFn;
    /// <summary>
    /// pixelBlockCursorTypeIdFn takes only the engine handle and returns an int, with no object
    /// argument at all.
    /// </summary>
    private NativeEngineBridge.ErrorCodeGetter pixelBlockCursorTypeIdFn;
    /// <summary>
    /// The size crosses as an int, so a single buffer request is limited to int range at this
    /// boundary.
    /// </summary>
    private NativeEngineBridge.QueryHandleWithIntFn allocateBufferFn;
    private NativeEngineBridge.ExceptionReporter freeBufferFn;
    /// <summary>
    /// The ErrorMessageGetter fields take only the engine handle and return a pointer. Two of them
    /// return a new object handle (pyramid dataset name, spatial filter) and two return library
    /// path text that the wrappers read as strings.
    /// </summary>
    private NativeEngineBridge.ErrorMessageGetter pyramidRasterDatasetNameCreateFn;
    private NativeEngineBridge.FindHandleFn pyramidRasterDatasetNameGetDatasetNamesFn;
    private NativeEngineBridge.BindBlobFn pyramidRasterDatasetNameSetDatasetNamesFn;
    /// <summary>
    /// The insert returns a long, which RasterCatalogInsert hands back as is.
    /// </summary>
    private NativeEngineBridge.ReadLongWithThreeHandlesFn rasterCatalogInsertFn;
    private NativeEngineBridge.FindHandleFn rasterCatalogFeatureClassFn;
    private NativeEngineBridge.ReadNamedHandleFn rasterCatalogSearchFn;
    private NativeEngineBridge.BindBlobFn rasterCatalogDeleteFn;
    private NativeEngineBridge.RasterDatasetCreateFn rasterDatasetCreateFn;
    private NativeEngineBridge.ReadHandleWithHandleFourDoublesHandleFn rasterDatasetOpenFn;
    private NativeEngineBridge.ReadHandleWithTwoHandlesFn rasterDatasetCreatePyramidFn;
    private NativeEngineBridge.BindBlobFn queryFilterAddFieldFn;
    private NativeEngineBridge.FindHandleFn queryFilterGetFieldsFn;
    private NativeEngineBridge.ExceptionReporter queryFilterClearFieldsFn;
    private NativeEngineBridge.BindLongFn queryFilterAddOIDFn;
    private NativeEngineBridge.ExceptionReporter queryFilterClearOIDsFn;
    private NativeEngineBridge.ErrorMessageGetter spatialFilterCreateFn;
    private NativeEngineBridge.FindHandleFn spatialFilterGetExtentFn;
    private NativeEngineBridge.BindBlobFn spatialFilterSetGeometryFn;
    private NativeEngineBridge.FindHandleFn domainGetLabelMapFn;
    private NativeEngineBridge.FindHandleFn domainGetSpatialReferenceFn;
    /// <summary>
    /// labelMapCreateFn and valueFormatterCreateFn share ReadHandleIndexFn. Each takes a raw
    /// pointer plus an int kind and returns a new handle.
    /// </summary>
    private NativeEngineBridge.ReadHandleIndexFn labelMapCreateFn;
    private NativeEngineBridge.ReadNamedHandleFn labelMapLabelFn;
    private NativeEngineBridge.ExceptionReporter labelMapInvalidateFn;
    private NativeEngineBridge.BindBlobFn tableBasedDomainSetTableFn;
    private NativeEngineBridge.BindBlobFn viewDefinitionSetSpatialReferenceFn;
    private NativeEngineBridge.ReadHandleWithTwoHandlesFn sqlExpressionsEvaluateScalarFn;
    private NativeEngineBridge.ReadCountFn getObjectTypeFn;
    private NativeEngineBridge.ExceptionReporter releaseObjectFn;
    private NativeEngineBridge.FindHandleFn createTriggerFactoryFn;
    private NativeEngineBridge.FindHandleFn createTriggerFn;
    private NativeEngineBridge.ReadHandleIndexFn valueFormatterCreateFn;
    private NativeEngineBridge.FindHandleFn rasterDatasetGetExtentFn;
    private NativeEngineBridge.FindHandleFn rasterDatasetGetSpatialReferenceFn;
    private NativeEngineBridge.FindHandleFn rasterDatasetGetPixelFormatFn;
    private NativeEngineBridge.FindHandleFn rasterDatasetGetResolutionFn;
    /// <summary>
    /// The no-data value and the filter resolution come back as a double directly. The dataset
    /// extent and resolution getters instead return a pointer that is read into a double array.
    /// </summary>
    private NativeEngineBridge.ReadDoubleFn rasterDatasetGetNoDataFn;
    private NativeEngineBridge.ReadBoolFn rasterDatasetCanCreatePyramidFn;
    private NativeEngineBridge.FindHandleFn rasterFilterGetExtentFn;
    private NativeEngineBridge.ReadDoubleFn rasterFilterGetResolutionFn;
    /// <summary>
    /// The ECW and MrSID switches take only the engine handle, so they are settings of the engine
    /// rather than of any one dataset object.
    /// </summary>
    private NativeEngineBridge.QueryBoolFn rasterDatasetGetECWEnabledFn;
    private NativeEngineBridge.SubmitBoolFn rasterDatasetSetECWEnabledFn;
    private NativeEngineBridge.ErrorMessageGetter rasterDatasetGetECWLibraryPathFn;
    private NativeEngineBridge.ExceptionReporter rasterDatasetSetECWLibraryPathFn;
    private NativeEngineBridge.QueryBoolFn rasterDatasetGetMrSIDEnabledFn;
    private NativeEngineBridge.SubmitBoolFn rasterDatasetSetMrSIDEnabledFn;
    private NativeEngineBridge.ErrorMessageGetter rasterDatasetGetMrSIDLibraryPathFn;
    private NativeEngineBridge.ExceptionReporter rasterDatasetSetMrSIDLibraryPathFn;
    private NativeEngineBridge.FindHandleFn datasetNameGetNameFn;
    private NativeEngineBridge.BindBlobFn datasetNameSetNameFn;
    private NativeEngineBridge.FindHandleFn fileRasterDatasetNameGetPathFn;
    private NativeEngineBridge.ReadBoolFn spatialReferenceIsRotateOrInverseFn;
    private NativeEngineBridge.FindHandleFn spatialReferenceGetInverseFn;



    /// <summary>
    /// Every delegate here uses NativeLoader.CallConvention. Arguments are matched to the engine
    /// entry by position, not by name, so parameter order must match exactly. The bool geodesic
    /// flag uses the default delegate marshalling, a 4-byte BOOL.
    /// </summary>
    [UnmanagedFunctionPointer(NativeLoader.CallConvention)]
    internal delegate IntPtr DensifyGeometryFn(IntPtr self, IntPtr geometry, IntPtr spatialReference, bool geodesic, double maxSegmentLength);

    /// <summary>
    /// Returns the measure directly as a double, so no result pointer has to be read back.
    /// </summary>
    [UnmanagedFunctionPointer(NativeLoader.CallConvention)]
    internal delegate double GeodesicLengthFn(IntPtr self, IntPtr geometry, IntPtr spatialReference, int units);


    /// <summary>
    /// Takes a spatial reference and a units code in addition to the two geometries.
    /// GeometryDistance uses a different delegate that has neither.
    /// </summary>
    [UnmanagedFunctionPointer(NativeLoader.CallConvention)]
    internal delegate double GeodesicDistanceFn(IntPtr self, IntPtr left, IntPtr right, IntPtr spatialReference, int units);






    /// <summary>
    /// The extent crosses as four separate doubles, so no buffer is built for it. The bool result
    /// uses default delegate marshalling.
    /// </summary>
    [UnmanagedFunctionPointer(NativeLoader.CallConvention)]
    internal delegate bool IsNullExtentFn(IntPtr self, double xMin, double yMin, double xMax, double yMax);

    /// <summary>
    /// The coordinates pointer sits between the source and destination references, with the
    /// optional context last.
    /// </summary>
    [UnmanagedFunctionPointer(NativeLoader.CallConvention)]
    internal delegate IntPtr ProjectCoordinatesFn(IntPtr self, IntPtr source, IntPtr coordinates, IntPtr destination, IntPtr context);

    /// <summary>
    /// Takes the same source, destination and context as ProjectCoordinatesFn, with four bound
    /// values in place of a coordinate pointer.
    /// </summary>
    [UnmanagedFunctionPointer(NativeLoader.CallConvention)]
    internal delegate IntPtr ProjectExtentFn(IntPtr self, IntPtr source, double xMin, double yMin, double xMax, double yMax, IntPtr destination, IntPtr context);

    /// <summary>
    /// The bounds are in west, south, east, north order. EnumerateOperations fills them from its
    /// own parameters in that same order.
    /// </summary>
    [UnmanagedFunctionPointer(NativeLoader.CallConvention)]
    internal delegate IntPtr EnumerateOperationsFn(IntPtr self, IntPtr source, IntPtr target, double west, double south, double east, double north);




    /// <summary>
    /// The filter pointer follows the table pointer. It is the same pair that the search and delete
    /// entries take.
    /// </summary>
    [UnmanagedFunctionPointer(NativeLoader.CallConvention)]
    internal delegate long TableGetRowCountFn(IntPtr self, IntPtr table, IntPtr filter);



    /// <summary>
    /// The field name crosses as a pointer made by Marker035.ToNative and sits between the table
    /// and the new field definition.
    /// </summary>
    [UnmanagedFunctionPointer(NativeLoader.CallConvention)]
    internal delegate bool TableAlterFieldFn(IntPtr self, IntPtr table, IntPtr fieldName, IntPtr field);





    /// <summary>
    /// Thirteen parameters follow one another, and neighbours often share a type: four extent
    /// doubles and three trailing bools. A swap among them compiles and reaches the engine in the
    /// wrong slot.
    /// </summary>
    [UnmanagedFunctionPointer(NativeLoader.CallConvention)]
    internal delegate IntPtr WorkspaceCreateFeatureClassFn(IntPtr self, IntPtr workspace, IntPtr name, IntPtr fields, int geometryType, IntPtr spatialReference, double xMin, double yMin, double xMax, double yMax, bool hasZ, bool addDefaultFields, bool hasFields);














    /// <summary>
    /// Six adjacent doubles (two resolutions, four extent bounds) and three adjacent ints (format,
    /// width, height) make swapped arguments easy to miss. The compiler catches none of them.
    /// </summary>
    [UnmanagedFunctionPointer(NativeLoader.CallConvention)]
    internal delegate IntPtr RasterDatasetCreateFn(IntPtr self, IntPtr handle, IntPtr name, IntPtr workspace, double resX, double resY, double xMin, double yMin, double xMax, double yMax, int format, int width, int height, double noData, IntPtr spatialReference);












































    /// <summary>
    /// Releases a geometry handle; 1 when the engine destroyed it.
    /// </summary>
    public int DestroyGeometry(IntPtr handle)
    {
        // The handle is a raw IntPtr with no managed owner, so nothing needs to be kept alive. The
        // finally block only releases the call scope.
        try
        {
            // The engine's int result is returned unchanged. Testing it against 1 is left to the
            // caller.
            return destroyGeometryFn(nativeHandle, handle);
        }
        finally
        {
            // The finally block runs whether the delegate returns or throws, so the call scope is
            // released on both paths.
            CallScopeReleaser.Release(this);
        }
    }

    /// <summary>
    /// Returns the engine's type code as a plain int, with no mapping to any managed enum here.
    /// </summary>
    public int GetGeometryType(NativeObject geometry)
    {
        try
        {
            return getGeometryTypeFn(nativeHandle, NativeHandleNullable.ToHandle(geometry));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            // Placed after the call, this keeps the geometry object reachable until the engine has
            // finished with its raw handle. Without it, the garbage collector may treat the object
            // as unreachable as soon as its handle has been extracted.
            GC.KeepAlive(geometry);
        }
    }

    /// <summary>
    /// Projects the geometry in place; a null context lets the engine choose the operation.
    /// </summary>
    public void ProjectGeometry(NativeObject source, NativeObject geometry, NativeObject destination, NativeObject context)
    {
        // Any value the delegate returns is not used here. The result of the projection is
        // whatever the engine leaves in the geometry object.
        try
        {
            // The order is source, geometry, destination, context. The geometry sits between the
            // two spatial references, the same slot the encoded coordinates take in
            // ProjectCoordinates.
            projectGeometryFn(nativeHandle, NativeHandleNullable.ToHandle(source), NativeHandleNullable.ToHandle(geometry), NativeHandleNullable.ToHandle(destination), NativeHandleNullable.ToHandle(context));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            // All four objects are kept alive, including the context that may be null.
            // GC.KeepAlive accepts null without effect.
            GC.KeepAlive(source);
            GC.KeepAlive(geometry);
            GC.KeepAlive(destination);
            GC.KeepAlive(context);
        }
    }

    /// <summary>
    /// The densified result is returned as a raw IntPtr. No managed wrapper is made for it in this
    /// method.
    /// </summary>
    public IntPtr DensifyGeometry(NativeObject geometry, NativeObject spatialReference, bool geodesic, double maxSegmentLength)
    {
        try
        {
            // geodesic and maxSegmentLength pass straight through. A zero or negative segment
            // length is not rejected here.
            return densifyGeometryFn(nativeHandle, NativeHandleNullable.ToHandle(geometry), NativeHandleNullable.ToHandle(spatialReference), geodesic, maxSegmentLength);
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(geometry);
            GC.KeepAlive(spatialReference);
        }
    }

    /// <summary>
    /// The points go as [x0, y0, x1, y1, ...].
    /// </summary>
    public IntPtr GeometryConvexHull(double[] coordinates, NativeObject spatialReference)
    {
        // With [0,0, 4,0, 4,3, 0,3, 2,1], the fifth point lies inside the 4 by 3 rectangle of the
        // first four, so the hull is that rectangle. The array is encoded before the call, so only
        // the spatial reference needs keeping alive.
        try
        {
            return geometryConvexHullFn(nativeHandle, DoubleArrayEncoder.Encode(coordinates), NativeHandleNullable.ToHandle(spatialReference));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(spatialReference);
        }
    }

    /// <summary>
    /// The units code is not checked or converted here. Any int reaches the engine.
    /// </summary>
    public double GeodesicLength(NativeObject geometry, NativeObject spatialReference, int units)
    {
        try
        {
            return geodesicLengthFn(nativeHandle, NativeHandleNullable.ToHandle(geometry), NativeHandleNullable.ToHandle(spatialReference), units);
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(geometry);
            GC.KeepAlive(spatialReference);
        }
    }

    /// <summary>
    /// Uses the same delegate type and argument order as GeodesicLength and differs only in the
    /// bound field.
    /// </summary>
    public double GeodesicArea(NativeObject geometry, NativeObject spatialReference, int units)
    {
        try
        {
            return geodesicAreaFn(nativeHandle, NativeHandleNullable.ToHandle(geometry), NativeHandleNullable.ToHandle(spatialReference), units);
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(geometry);
            GC.KeepAlive(spatialReference);
        }
    }

    /// <summary>
    /// Takes no spatial reference or units, so the engine works from the two geometries alone. The
    /// distance is returned as a double.
    /// </summary>
    public double GeometryDistance(NativeObject left, NativeObject right)
    {
        try
        {
            return geometryDistanceFn(nativeHandle, NativeHandleNullable.ToHandle(left), NativeHandleNullable.ToHandle(right));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(left);
            GC.KeepAlive(right);
        }
    }

    /// <summary>
    /// Adds a spatial reference and a units code to the pair of geometries, all passed in the order
    /// the delegate declares.
    /// </summary>
    public double GeodesicDistance(NativeObject left, NativeObject right, NativeObject spatialReference, int units)
    {
        try
        {
            return geodesicDistanceFn(nativeHandle, NativeHandleNullable.ToHandle(left), NativeHandleNullable.ToHandle(right), NativeHandleNullable.ToHandle(spatialReference), units);
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(left);
            GC.KeepAlive(right);
            GC.KeepAlive(spatialReference);
        }
    }

    /// <summary>
    /// The relation code is passed as given. The bool answer comes back through default delegate
    /// marshalling.
    /// </summary>
    public bool HasRelation(NativeObject left, NativeObject right, int relation)
    {
        try
        {
            return hasRelationFn(nativeHandle, NativeHandleNullable.ToHandle(left), NativeHandleNullable.ToHandle(right), relation);
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(left);
            GC.KeepAlive(right);
        }
    }

    /// <summary>
    /// All four overlay wrappers pass the clipper first and the geometry second. Each returns a raw
    /// handle without wrapping it.
    /// </summary>
    public IntPtr IntersectGeometries(NativeObject clipper, NativeObject geometry)
    {
        try
        {
            return intersectGeometriesFn(nativeHandle, NativeHandleNullable.ToHandle(clipper), NativeHandleNullable.ToHandle(geometry));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(clipper);
            GC.KeepAlive(geometry);
        }
    }

    /// <summary>
    /// Same argument order as IntersectGeometries. Both inputs are kept alive until after the call.
    /// </summary>
    public IntPtr UniteGeometries(NativeObject clipper, NativeObject geometry)
    {
        try
        {
            return uniteGeometriesFn(nativeHandle, NativeHandleNullable.ToHandle(clipper), NativeHandleNullable.ToHandle(geometry));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(clipper);
            GC.KeepAlive(geometry);
        }
    }

    /// <summary>
    /// Subtraction is not symmetric, so swapping clipper and geometry changes the result. Callers
    /// must keep this order.
    /// </summary>
    public IntPtr SubtractGeometries(NativeObject clipper, NativeObject geometry)
    {
        try
        {
            return subtractGeometriesFn(nativeHandle, NativeHandleNullable.ToHandle(clipper), NativeHandleNullable.ToHandle(geometry));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(clipper);
            GC.KeepAlive(geometry);
        }
    }

    /// <summary>
    /// Built the same way as the other three overlay wrappers, with only the bound delegate field
    /// differing.
    /// </summary>
    public IntPtr XorGeometries(NativeObject clipper, NativeObject geometry)
    {
        try
        {
            return xorGeometriesFn(nativeHandle, NativeHandleNullable.ToHandle(clipper), NativeHandleNullable.ToHandle(geometry));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(clipper);
            GC.KeepAlive(geometry);
        }
    }

    /// <summary>
    /// distanceInMeters is passed through unchanged. A zero or negative distance is not rejected
    /// here.
    /// </summary>
    public IntPtr GeodesicBuffer(NativeObject geometry, NativeObject spatialReference, double distanceInMeters)
    {
        try
        {
            return geodesicBufferFn(nativeHandle, NativeHandleNullable.ToHandle(geometry), NativeHandleNullable.ToHandle(spatialReference), distanceInMeters);
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(geometry);
            GC.KeepAlive(spatialReference);
        }
    }

    /// <summary>
    /// Takes only doubles, so there is no object to keep alive. The finally block only releases the
    /// call scope.
    /// </summary>
    public bool IsNullExtent(double xMin, double yMin, double xMax, double yMax)
    {
        try
        {
            return isNullExtentFn(nativeHandle, xMin, yMin, xMax, yMax);
        }
        finally
        {
            CallScopeReleaser.Release(this);
        }
    }

    /// <summary>
    /// The coordinates go and come back as [x0, y0, x1, y1, ...].
    /// </summary>
    public double[] ProjectCoordinates(NativeObject source, double[] coordinates, NativeObject destination, NativeObject context)
    {
        // For two points [10,20, 30,40], four doubles are encoded and the result is read back by
        // NativeDoubleArrayReader. The returned array is a fresh read of the engine's pointer, not
        // the input array.
        try
        {
            // The read runs inside try, before the finally block releases the scope and keeps the
            // arguments alive. The result is therefore read while the call's objects are still
            // held.
            return NativeDoubleArrayReader.Read(projectCoordinatesFn(nativeHandle, NativeHandleNullable.ToHandle(source), DoubleArrayEncoder.Encode(coordinates), NativeHandleNullable.ToHandle(destination), NativeHandleNullable.ToHandle(context)));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(source);
            GC.KeepAlive(destination);
            GC.KeepAlive(context);
        }
    }

    /// <summary>
    /// The four bounds go as loose doubles. The returned pointer is read into a double array inside
    /// try, just as ProjectCoordinates does.
    /// </summary>
    public double[] ProjectExtent(NativeObject source, double xMin, double yMin, double xMax, double yMax, NativeObject destination, NativeObject context)
    {
        try
        {
            return NativeDoubleArrayReader.Read(projectExtentFn(nativeHandle, NativeHandleNullable.ToHandle(source), xMin, yMin, xMax, yMax, NativeHandleNullable.ToHandle(destination), NativeHandleNullable.ToHandle(context)));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(source);
            GC.KeepAlive(destination);
            GC.KeepAlive(context);
        }
    }

    /// <summary>
    /// NaN bounds leave the search unlimited by area.
    /// </summary>
    public object[] EnumerateOperations(NativeObject source, NativeObject target, double west, double south, double east, double north)
    {
        // To search without an area limit, pass double.NaN for all four bounds. The values cross
        // unchanged, and the results come back through NativeObjectArrayReader as objects.
        try
        {
            return NativeObjectArrayReader.Read(enumerateOperationsFn(nativeHandle, NativeHandleNullable.ToHandle(source), NativeHandleNullable.ToHandle(target), west, south, east, north));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(source);
            GC.KeepAlive(target);
        }
    }

    /// <summary>
    /// Source comes before target, the same order EnumerateOperations uses. The new operation is
    /// returned as a raw handle.
    /// </summary>
    public IntPtr CreateOperation(NativeObject source, NativeObject target)
    {
        try
        {
            return createOperationFn(nativeHandle, NativeHandleNullable.ToHandle(source), NativeHandleNullable.ToHandle(target));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(source);
            GC.KeepAlive(target);
        }
    }

    /// <summary>
    /// The delegate's result, if any, is not used. Both the context and the operation are kept
    /// alive until after the call.
    /// </summary>
    public void AddContextOperation(NativeObject context, NativeObject operation)
    {
        try
        {
            addContextOperationFn(nativeHandle, NativeHandleNullable.ToHandle(context), NativeHandleNullable.ToHandle(operation));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(context);
            GC.KeepAlive(operation);
        }
    }

    /// <summary>
    /// Returns the combined context as a raw handle. Both inputs stay reachable until the call has
    /// returned.
    /// </summary>
    public IntPtr CombineContexts(NativeObject context, NativeObject other)
    {
        try
        {
            return combineContextsFn(nativeHandle, NativeHandleNullable.ToHandle(context), NativeHandleNullable.ToHandle(other));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(context);
            GC.KeepAlive(other);
        }
    }

    /// <summary>
    /// The engine's pointer is turned into an object array inside try, before the context is
    /// released from GC.KeepAlive.
    /// </summary>
    public object[] GetContextOperations(NativeObject context)
    {
        try
        {
            return NativeObjectArrayReader.Read(getContextOperationsFn(nativeHandle, NativeHandleNullable.ToHandle(context)));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(context);
        }
    }

    /// <summary>
    /// Takes the same table and filter pair as TableSearch and TableDelete, so one filter object
    /// can be passed to each of them.
    /// </summary>
    public long TableGetRowCount(NativeObject table, NativeObject filter)
    {
        try
        {
            return tableGetRowCountFn(nativeHandle, NativeHandleNullable.ToHandle(table), NativeHandleNullable.ToHandle(filter));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(table);
            GC.KeepAlive(filter);
        }
    }

    /// <summary>
    /// The cursor handle is owned by the caller; zero when nothing matches.
    /// </summary>
    public IntPtr TableSearch(NativeObject table, NativeObject filter)
    {
        // The returned cursor is not wrapped here. It leaves this method as a bare IntPtr.
        try
        {
            return tableSearchFn(nativeHandle, NativeHandleNullable.ToHandle(table), NativeHandleNullable.ToHandle(filter));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(table);
            GC.KeepAlive(filter);
        }
    }

    /// <summary>
    /// A null filter deletes every row.
    /// </summary>
    public void TableDelete(NativeObject table, NativeObject filter)
    {
        // The delegate's result, if any, is not used, so this method gives no sign of how many
        // rows went.
        try
        {
            tableDeleteFn(nativeHandle, NativeHandleNullable.ToHandle(table), NativeHandleNullable.ToHandle(filter));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(table);
            GC.KeepAlive(filter);
        }
    }

    /// <summary>
    /// Returns the engine's bool directly. Both the table and the field definition are kept alive
    /// for the call.
    /// </summary>
    public bool TableAddField(NativeObject table, NativeObject field)
    {
        try
        {
            return tableAddFieldFn(nativeHandle, NativeHandleNullable.ToHandle(table), NativeHandleNullable.ToHandle(field));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(table);
            GC.KeepAlive(field);
        }
    }

    /// <summary>
    /// The field name is converted by Marker035.ToNative before the call. Only the two objects need
    /// GC.KeepAlive.
    /// </summary>
    public bool TableAlterField(NativeObject table, string fieldName, NativeObject field)
    {
        try
        {
            return tableAlterFieldFn(nativeHandle, NativeHandleNullable.ToHandle(table), Marker035.ToNative(fieldName), NativeHandleNullable.ToHandle(field));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(table);
            GC.KeepAlive(field);
        }
    }

    /// <summary>
    /// The name pointer is read into a string by NativeStringReader inside try.
    /// </summary>
    public string FieldGetName(NativeObject field)
    {
        try
        {
            return NativeStringReader.Read(fieldGetNameFn(nativeHandle, NativeHandleNullable.ToHandle(field)));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(field);
        }
    }

    /// <summary>
    /// Returns the field type as a raw int code.
    /// </summary>
    public int FieldGetType(NativeObject field)
    {
        try
        {
            return fieldGetTypeFn(nativeHandle, NativeHandleNullable.ToHandle(field));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(field);
        }
    }

    /// <summary>
    /// Same shape as FieldGetName but bound to its own entry, for field info objects.
    /// </summary>
    public string FieldInfoGetName(NativeObject fieldInfo)
    {
        try
        {
            return NativeStringReader.Read(fieldInfoGetNameFn(nativeHandle, NativeHandleNullable.ToHandle(fieldInfo)));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(fieldInfo);
        }
    }

    /// <summary>
    /// Same shape as FieldGetType, bound to the field info entry.
    /// </summary>
    public int FieldInfoGetType(NativeObject fieldInfo)
    {
        try
        {
            return fieldInfoGetTypeFn(nativeHandle, NativeHandleNullable.ToHandle(fieldInfo));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(fieldInfo);
        }
    }

    /// <summary>
    /// Returns the engine's bool for the workspace directly.
    /// </summary>
    public bool WorkspaceIsTransactional(NativeObject workspace)
    {
        try
        {
            return workspaceIsTransactionalFn(nativeHandle, NativeHandleNullable.ToHandle(workspace));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(workspace);
        }
    }

    /// <summary>
    /// The fields arrive as raw IntPtrs and are packed by NativeMarshaller.ToNativeIntPtrs. They
    /// are not kept alive here, so whatever owns them must stay reachable through the call.
    /// </summary>
    public IntPtr WorkspaceCreateFeatureClass(NativeObject workspace, string name, IntPtr[] fields, int geometryType, NativeObject spatialReference, double xMin, double yMin, double xMax, double yMax, bool hasZ, bool addDefaultFields, bool hasFields)
    {
        try
        {
            // hasFields, addDefaultFields and hasZ are adjacent bools. Their order here must match
            // the delegate's, or the flags reach the engine in the wrong slots.
            return workspaceCreateFeatureClassFn(nativeHandle, NativeHandleNullable.ToHandle(workspace), Marker035.ToNative(name), NativeMarshaller.ToNativeIntPtrs(fields), geometryType, NativeHandleNullable.ToHandle(spatialReference), xMin, yMin, xMax, yMax, hasZ, addDefaultFields, hasFields);
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(workspace);
            GC.KeepAlive(spatialReference);
        }
    }

    /// <summary>
    /// Returns the search result as a raw handle, with the dataset and filter kept alive until the
    /// call is done.
    /// </summary>
    public IntPtr RasterDatasetSearch(NativeObject dataset, NativeObject filter)
    {
        try
        {
            return rasterDatasetSearchFn(nativeHandle, NativeHandleNullable.ToHandle(dataset), NativeHandleNullable.ToHandle(filter));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(dataset);
            GC.KeepAlive(filter);
        }
    }

    /// <summary>
    /// The block buffer is owned by the caller; zero at the end.
    /// </summary>
    public IntPtr PixelBlockCursorMoveNext(NativeObject cursor)
    {
        // The cursor is kept alive during the call. The returned buffer pointer is not read or
        // copied here.
        try
        {
            return pixelBlockCursorMoveNextFn(nativeHandle, NativeHandleNullable.ToHandle(cursor));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(cursor);
        }
    }

    /// <summary>
    /// Uses the one-pointer ExceptionReporter shape and gives nothing back.
    /// </summary>
    public void PixelBlockCursorReset(NativeObject cursor)
    {
        try
        {
            pixelBlockCursorResetFn(nativeHandle, NativeHandleNullable.ToHandle(cursor));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(cursor);
        }
    }

    /// <summary>
    /// handle is the weak GC handle block with the callback table.
    /// </summary>
    public IntPtr PixelBlockCursorCreate(IntPtr handle, NativeObject filter, NativeObject dataset)
    {
        // The raw handle is passed as is and is not kept alive. Only the filter and dataset
        // objects are.
        try
        {
            return pixelBlockCursorCreateFn(nativeHandle, handle, NativeHandleNullable.ToHandle(filter), NativeHandleNullable.ToHandle(dataset));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(filter);
            GC.KeepAlive(dataset);
        }
    }

    /// <summary>
    /// Needs only the engine handle and returns an int. There is no object argument to keep alive.
    /// </summary>
    public int PixelBlockCursorTypeId()
    {
        try
        {
            return pixelBlockCursorTypeIdFn(nativeHandle);
        }
        finally
        {
            CallScopeReleaser.Release(this);
        }
    }

    /// <summary>
    /// size is not checked here. Zero or a negative value goes to the engine unchanged.
    /// </summary>
    public IntPtr AllocateBuffer(int size)
    {
        try
        {
            return allocateBufferFn(nativeHandle, size);
        }
        finally
        {
            CallScopeReleaser.Release(this);
        }
    }

    /// <summary>
    /// The pointer is raw, so the finally block only releases the scope. Passing a pointer twice is
    /// not guarded against here.
    /// </summary>
    public void FreeBuffer(IntPtr buffer)
    {
        try
        {
            freeBufferFn(nativeHandle, buffer);
        }
        finally
        {
            CallScopeReleaser.Release(this);
        }
    }

    /// <summary>
    /// Takes no arguments and returns the new name object as a raw handle.
    /// </summary>
    public IntPtr PyramidRasterDatasetNameCreate()
    {
        try
        {
            return pyramidRasterDatasetNameCreateFn(nativeHandle);
        }
        finally
        {
            CallScopeReleaser.Release(this);
        }
    }

    /// <summary>
    /// The engine's list pointer is read into an object array inside try.
    /// </summary>
    public object[] PyramidRasterDatasetNameGetDatasetNames(NativeObject name)
    {
        try
        {
            return NativeObjectArrayReader.Read(pyramidRasterDatasetNameGetDatasetNamesFn(nativeHandle, NativeHandleNullable.ToHandle(name)));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(name);
        }
    }

    /// <summary>
    /// The names array is written by NativeArrayWriter before the call. Only the name object needs
    /// keeping alive.
    /// </summary>
    public void PyramidRasterDatasetNameSetDatasetNames(NativeObject name, object[] names)
    {
        try
        {
            pyramidRasterDatasetNameSetDatasetNamesFn(nativeHandle, NativeHandleNullable.ToHandle(name), NativeArrayWriter.Write(names));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(name);
        }
    }

    /// <summary>
    /// names and values are encoded separately and passed as two pointers. Nothing here checks that
    /// their lengths match, so a mismatch reaches the engine as is.
    /// </summary>
    public long RasterCatalogInsert(NativeObject catalog, NativeObject dataset, string[] names, object[] values)
    {
        try
        {
            return rasterCatalogInsertFn(nativeHandle, NativeHandleNullable.ToHandle(catalog), NativeHandleNullable.ToHandle(dataset), NativeStringArrayEncoder.Encode(names), NativeArrayWriter.Write(values));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(catalog);
            GC.KeepAlive(dataset);
        }
    }

    /// <summary>
    /// Returns the catalog's feature class as a raw handle.
    /// </summary>
    public IntPtr RasterCatalogFeatureClass(NativeObject catalog)
    {
        try
        {
            return rasterCatalogFeatureClassFn(nativeHandle, NativeHandleNullable.ToHandle(catalog));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(catalog);
        }
    }

    /// <summary>
    /// Same catalog and filter pair as RasterCatalogDelete. The result is a raw handle.
    /// </summary>
    public IntPtr RasterCatalogSearch(NativeObject catalog, NativeObject filter)
    {
        try
        {
            return rasterCatalogSearchFn(nativeHandle, NativeHandleNullable.ToHandle(catalog), NativeHandleNullable.ToHandle(filter));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(catalog);
            GC.KeepAlive(filter);
        }
    }

    /// <summary>
    /// The delegate's result, if any, is not used, just as in TableDelete.
    /// </summary>
    public void RasterCatalogDelete(NativeObject catalog, NativeObject filter)
    {
        try
        {
            rasterCatalogDeleteFn(nativeHandle, NativeHandleNullable.ToHandle(catalog), NativeHandleNullable.ToHandle(filter));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(catalog);
            GC.KeepAlive(filter);
        }
    }

    /// <summary>
    /// handle is the weak GC handle block with the search callback.
    /// </summary>
    public IntPtr RasterDatasetCreate(IntPtr handle, string name, NativeObject workspace, double resX, double resY, double xMin, double yMin, double xMax, double yMax, int format, int width, int height, double noData, NativeObject spatialReference)
    {
        // The raw handle is not kept alive here. The name is converted by Marker035.ToNative, and
        // only the workspace and spatial reference objects are held.
        try
        {
            return rasterDatasetCreateFn(nativeHandle, handle, Marker035.ToNative(name), NativeHandleNullable.ToHandle(workspace), resX, resY, xMin, yMin, xMax, yMax, format, width, height, noData, NativeHandleNullable.ToHandle(spatialReference));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(workspace);
            GC.KeepAlive(spatialReference);
        }
    }

    /// <summary>
    /// Both strings are converted by Marker035.ToNative. The spatial reference is the only object
    /// argument, so it is the only one kept alive.
    /// </summary>
    public IntPtr RasterDatasetOpen(string path, string pyramidDirectory, double xMin, double yMin, double xMax, double yMax, NativeObject spatialReference)
    {
        try
        {
            return rasterDatasetOpenFn(nativeHandle, Marker035.ToNative(path), Marker035.ToNative(pyramidDirectory), xMin, yMin, xMax, yMax, NativeHandleNullable.ToHandle(spatialReference));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(spatialReference);
        }
    }

    /// <summary>
    /// The pyramid directory string goes last, after the dataset and context handles.
    /// </summary>
    public IntPtr RasterDatasetCreatePyramid(NativeObject dataset, NativeObject context, string pyramidDirectory)
    {
        try
        {
            return rasterDatasetCreatePyramidFn(nativeHandle, NativeHandleNullable.ToHandle(dataset), NativeHandleNullable.ToHandle(context), Marker035.ToNative(pyramidDirectory));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(dataset);
            GC.KeepAlive(context);
        }
    }

    /// <summary>
    /// The field name is converted before the call. The delegate's result is not used.
    /// </summary>
    public void QueryFilterAddField(NativeObject filter, string field)
    {
        try
        {
            queryFilterAddFieldFn(nativeHandle, NativeHandleNullable.ToHandle(filter), Marker035.ToNative(field));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(filter);
        }
    }

    /// <summary>
    /// The engine's list pointer becomes a string array through NativeStringArrayReader inside try.
    /// </summary>
    public string[] QueryFilterGetFields(NativeObject filter)
    {
        try
        {
            return NativeStringArrayReader.Read(queryFilterGetFieldsFn(nativeHandle, NativeHandleNullable.ToHandle(filter)));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(filter);
        }
    }

    /// <summary>
    /// Takes only the filter and gives nothing back, using the one-pointer shape.
    /// </summary>
    public void QueryFilterClearFields(NativeObject filter)
    {
        try
        {
            queryFilterClearFieldsFn(nativeHandle, NativeHandleNullable.ToHandle(filter));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(filter);
        }
    }

    /// <summary>
    /// The object id crosses as a long with no range check here.
    /// </summary>
    public void QueryFilterAddOID(NativeObject filter, long oid)
    {
        try
        {
            queryFilterAddOIDFn(nativeHandle, NativeHandleNullable.ToHandle(filter), oid);
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(filter);
        }
    }

    /// <summary>
    /// Takes the same one-pointer shape as QueryFilterClearFields, bound to the OID entry.
    /// </summary>
    public void QueryFilterClearOIDs(NativeObject filter)
    {
        try
        {
            queryFilterClearOIDsFn(nativeHandle, NativeHandleNullable.ToHandle(filter));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(filter);
        }
    }

    /// <summary>
    /// Takes only the engine handle and returns the new filter as a raw handle.
    /// </summary>
    public IntPtr SpatialFilterCreate()
    {
        try
        {
            return spatialFilterCreateFn(nativeHandle);
        }
        finally
        {
            CallScopeReleaser.Release(this);
        }
    }

    /// <summary>
    /// The extent pointer is read into a double array. Its length is whatever the reader takes from
    /// the engine's result.
    /// </summary>
    public double[] SpatialFilterGetExtent(NativeObject filter)
    {
        try
        {
            return NativeDoubleArrayReader.Read(spatialFilterGetExtentFn(nativeHandle, NativeHandleNullable.ToHandle(filter)));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(filter);
        }
    }

    /// <summary>
    /// The geometry is kept alive with the filter until after the call. The delegate's result is
    /// not used.
    /// </summary>
    public void SpatialFilterSetGeometry(NativeObject filter, NativeObject geometry)
    {
        try
        {
            spatialFilterSetGeometryFn(nativeHandle, NativeHandleNullable.ToHandle(filter), NativeHandleNullable.ToHandle(geometry));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(filter);
            GC.KeepAlive(geometry);
        }
    }

    /// <summary>
    /// Returns the domain's label map as a raw handle.
    /// </summary>
    public IntPtr DomainGetLabelMap(NativeObject domain)
    {
        try
        {
            return domainGetLabelMapFn(nativeHandle, NativeHandleNullable.ToHandle(domain));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(domain);
        }
    }

    /// <summary>
    /// Returns the domain's spatial reference as a raw handle.
    /// </summary>
    public IntPtr DomainGetSpatialReference(NativeObject domain)
    {
        try
        {
            return domainGetSpatialReferenceFn(nativeHandle, NativeHandleNullable.ToHandle(domain));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(domain);
        }
    }

    /// <summary>
    /// spatialReference is a raw IntPtr here, not a NativeObject, so nothing is kept alive for it.
    /// </summary>
    public IntPtr LabelMapCreate(IntPtr spatialReference, int kind)
    {
        try
        {
            return labelMapCreateFn(nativeHandle, spatialReference, kind);
        }
        finally
        {
            CallScopeReleaser.Release(this);
        }
    }

    /// <summary>
    /// The value goes through DateTimeToNative.Convert before the call. The label pointer is read
    /// back as a string inside try.
    /// </summary>
    public string LabelMapLabel(NativeObject labelMap, object value)
    {
        try
        {
            return NativeStringReader.Read(labelMapLabelFn(nativeHandle, NativeHandleNullable.ToHandle(labelMap), DateTimeToNative.Convert(value)));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(labelMap);
        }
    }

    /// <summary>
    /// The parameter is named domain, but it is passed as the single handle of the invalidate
    /// entry.
    /// </summary>
    public void LabelMapInvalidate(NativeObject domain)
    {
        try
        {
            labelMapInvalidateFn(nativeHandle, NativeHandleNullable.ToHandle(domain));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(domain);
        }
    }

    /// <summary>
    /// The domain and the table are both kept alive. The delegate's result is not used.
    /// </summary>
    public void TableBasedDomainSetTable(NativeObject domain, NativeObject table)
    {
        try
        {
            tableBasedDomainSetTableFn(nativeHandle, NativeHandleNullable.ToHandle(domain), NativeHandleNullable.ToHandle(table));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(domain);
            GC.KeepAlive(table);
        }
    }

    /// <summary>
    /// Sets the view definition's spatial reference. Both objects are kept alive through the call.
    /// </summary>
    public void ViewDefinitionSetSpatialReference(NativeObject view, NativeObject spatialReference)
    {
        try
        {
            viewDefinitionSetSpatialReferenceFn(nativeHandle, NativeHandleNullable.ToHandle(view), NativeHandleNullable.ToHandle(spatialReference));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(view);
            GC.KeepAlive(spatialReference);
        }
    }

    /// <summary>
    /// names and values are encoded as two separate pointers with no length check here. The
    /// engine's result goes through Slot329.ToObject to become the returned object.
    /// </summary>
    public object SqlExpressionsEvaluateScalar(string expression, string[] names, object[] values)
    {
        try
        {
            return Slot329.ToObject(sqlExpressionsEvaluateScalarFn(nativeHandle, Marker035.ToNative(expression), NativeStringArrayEncoder.Encode(names), NativeArrayWriter.Write(values)));
        }
        finally
        {
            CallScopeReleaser.Release(this);
        }
    }

    /// <summary>
    /// Works on a raw handle and returns the engine's int type code unchanged.
    /// </summary>
    public int GetObjectType(IntPtr handle)
    {
        try
        {
            return getObjectTypeFn(nativeHandle, handle);
        }
        finally
        {
            CallScopeReleaser.Release(this);
        }
    }

    /// <summary>
    /// The handle is raw, so only the scope release runs in finally. Nothing here stops a handle
    /// from being released twice.
    /// </summary>
    public void ReleaseObject(IntPtr handle)
    {
        try
        {
            releaseObjectFn(nativeHandle, handle);
        }
        finally
        {
            CallScopeReleaser.Release(this);
        }
    }

    /// <summary>
    /// handle is the weak GC handle block with the factory callback.
    /// </summary>
    public IntPtr CreateTriggerFactory(IntPtr handle)
    {
        // The raw handle is passed through without keep-alive. The factory comes back as a raw
        // handle.
        try
        {
            return createTriggerFactoryFn(nativeHandle, handle);
        }
        finally
        {
            CallScopeReleaser.Release(this);
        }
    }

    /// <summary>
    /// handle is the weak GC handle block with the trigger callbacks.
    /// </summary>
    public IntPtr CreateTrigger(IntPtr handle)
    {
        // Same shape as CreateTriggerFactory, bound to the trigger entry.
        try
        {
            return createTriggerFn(nativeHandle, handle);
        }
        finally
        {
            CallScopeReleaser.Release(this);
        }
    }

    /// <summary>
    /// domain is a raw IntPtr and kind an int code. Both are passed unchanged.
    /// </summary>
    public IntPtr ValueFormatterCreate(IntPtr domain, int kind)
    {
        try
        {
            return valueFormatterCreateFn(nativeHandle, domain, kind);
        }
        finally
        {
            CallScopeReleaser.Release(this);
        }
    }

    /// <summary>
    /// The extent pointer is read into a double array inside try.
    /// </summary>
    public double[] RasterDatasetGetExtent(NativeObject dataset)
    {
        try
        {
            return NativeDoubleArrayReader.Read(rasterDatasetGetExtentFn(nativeHandle, NativeHandleNullable.ToHandle(dataset)));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(dataset);
        }
    }

    /// <summary>
    /// Returns the dataset's spatial reference as a raw handle.
    /// </summary>
    public IntPtr RasterDatasetGetSpatialReference(NativeObject dataset)
    {
        try
        {
            return rasterDatasetGetSpatialReferenceFn(nativeHandle, NativeHandleNullable.ToHandle(dataset));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(dataset);
        }
    }

    /// <summary>
    /// Band count, bits per band, two reserved values, band type.
    /// </summary>
    public int[] RasterDatasetGetPixelFormat(NativeObject dataset)
    {
        // The result is read by NativeMarshaller.ReadInt32Array into ints, not doubles.
        try
        {
            return NativeMarshaller.ReadInt32Array(rasterDatasetGetPixelFormatFn(nativeHandle, NativeHandleNullable.ToHandle(dataset)));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(dataset);
        }
    }

    /// <summary>
    /// The resolution comes back as a pointer read into a double array, unlike
    /// RasterFilterGetResolution, which returns a single double.
    /// </summary>
    public double[] RasterDatasetGetResolution(NativeObject dataset)
    {
        try
        {
            return NativeDoubleArrayReader.Read(rasterDatasetGetResolutionFn(nativeHandle, NativeHandleNullable.ToHandle(dataset)));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(dataset);
        }
    }

    /// <summary>
    /// The no-data value is returned directly as a double.
    /// </summary>
    public double RasterDatasetGetNoData(NativeObject dataset)
    {
        try
        {
            return rasterDatasetGetNoDataFn(nativeHandle, NativeHandleNullable.ToHandle(dataset));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(dataset);
        }
    }

    /// <summary>
    /// Returns the engine's bool for the dataset directly.
    /// </summary>
    public bool RasterDatasetCanCreatePyramid(NativeObject dataset)
    {
        try
        {
            return rasterDatasetCanCreatePyramidFn(nativeHandle, NativeHandleNullable.ToHandle(dataset));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(dataset);
        }
    }

    /// <summary>
    /// Reads the filter's extent the same way RasterDatasetGetExtent reads a dataset's.
    /// </summary>
    public double[] RasterFilterGetExtent(NativeObject filter)
    {
        try
        {
            return NativeDoubleArrayReader.Read(rasterFilterGetExtentFn(nativeHandle, NativeHandleNullable.ToHandle(filter)));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(filter);
        }
    }

    /// <summary>
    /// Returns a single double, not an array.
    /// </summary>
    public double RasterFilterGetResolution(NativeObject filter)
    {
        try
        {
            return rasterFilterGetResolutionFn(nativeHandle, NativeHandleNullable.ToHandle(filter));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(filter);
        }
    }

    /// <summary>
    /// Reads an engine setting with no object argument.
    /// </summary>
    public bool RasterDatasetGetECWEnabled()
    {
        try
        {
            return rasterDatasetGetECWEnabledFn(nativeHandle);
        }
        finally
        {
            CallScopeReleaser.Release(this);
        }
    }

    /// <summary>
    /// Writes the ECW switch. The delegate's result, if any, is not used.
    /// </summary>
    public void RasterDatasetSetECWEnabled(bool value)
    {
        try
        {
            rasterDatasetSetECWEnabledFn(nativeHandle, value);
        }
        finally
        {
            CallScopeReleaser.Release(this);
        }
    }

    /// <summary>
    /// The path pointer is read into a string inside try.
    /// </summary>
    public string RasterDatasetGetECWLibraryPath()
    {
        try
        {
            return NativeStringReader.Read(rasterDatasetGetECWLibraryPathFn(nativeHandle));
        }
        finally
        {
            CallScopeReleaser.Release(this);
        }
    }

    /// <summary>
    /// The path is converted by Marker035.ToNative and goes through the one-pointer
    /// ExceptionReporter shape.
    /// </summary>
    public void RasterDatasetSetECWLibraryPath(string value)
    {
        try
        {
            rasterDatasetSetECWLibraryPathFn(nativeHandle, Marker035.ToNative(value));
        }
        finally
        {
            CallScopeReleaser.Release(this);
        }
    }

    /// <summary>
    /// Mirrors RasterDatasetGetECWEnabled for the MrSID switch.
    /// </summary>
    public bool RasterDatasetGetMrSIDEnabled()
    {
        try
        {
            return rasterDatasetGetMrSIDEnabledFn(nativeHandle);
        }
        finally
        {
            CallScopeReleaser.Release(this);
        }
    }

    /// <summary>
    /// Mirrors RasterDatasetSetECWEnabled for MrSID.
    /// </summary>
    public void RasterDatasetSetMrSIDEnabled(bool value)
    {
        try
        {
            rasterDatasetSetMrSIDEnabledFn(nativeHandle, value);
        }
        finally
        {
            CallScopeReleaser.Release(this);
        }
    }

    /// <summary>
    /// Mirrors the ECW path getter for MrSID.
    /// </summary>
    public string RasterDatasetGetMrSIDLibraryPath()
    {
        try
        {
            return NativeStringReader.Read(rasterDatasetGetMrSIDLibraryPathFn(nativeHandle));
        }
        finally
        {
            CallScopeReleaser.Release(this);
        }
    }

    /// <summary>
    /// Mirrors the ECW path setter for MrSID.
    /// </summary>
    public void RasterDatasetSetMrSIDLibraryPath(string value)
    {
        try
        {
            rasterDatasetSetMrSIDLibraryPathFn(nativeHandle, Marker035.ToNative(value));
        }
        finally
        {
            CallScopeReleaser.Release(this);
        }
    }

    /// <summary>
    /// The name pointer is read into a string. DatasetName_getName below forwards here.
    /// </summary>
    public string DatasetNameGetName(NativeObject name)
    {
        try
        {
            return NativeStringReader.Read(datasetNameGetNameFn(nativeHandle, NativeHandleNullable.ToHandle(name)));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(name);
        }
    }

    /// <summary>
    /// The value string is converted before the call. DatasetName_setName below forwards here.
    /// </summary>
    public void DatasetNameSetName(NativeObject name, string value)
    {
        try
        {
            datasetNameSetNameFn(nativeHandle, NativeHandleNullable.ToHandle(name), Marker035.ToNative(value));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(name);
        }
    }

    /// <summary>
    /// The path pointer is read into a string. FileRasterDatasetName_getPath below forwards here.
    /// </summary>
    public string FileRasterDatasetNameGetPath(NativeObject name)
    {
        try
        {
            return NativeStringReader.Read(fileRasterDatasetNameGetPathFn(nativeHandle, NativeHandleNullable.ToHandle(name)));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(name);
        }
    }

    /// <summary>
    /// Returns the engine's bool for the spatial reference directly.
    /// </summary>
    public bool SpatialReferenceIsRotateOrInverse(NativeObject spatialReference)
    {
        try
        {
            return spatialReferenceIsRotateOrInverseFn(nativeHandle, NativeHandleNullable.ToHandle(spatialReference));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(spatialReference);
        }
    }

    /// <summary>
    /// Returns the inverse as a raw handle, with no wrapping here.
    /// </summary>
    public IntPtr SpatialReferenceGetInverse(NativeObject spatialReference)
    {
        try
        {
            return spatialReferenceGetInverseFn(nativeHandle, NativeHandleNullable.ToHandle(spatialReference));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(spatialReference);
        }
    }
}

/// <summary>
/// The geodatabase calls made on the bridge itself, under the names their callers use. Each is the
/// wrapper at its place in the block of its class: the feature class and workspace block of
/// NativeEngineBridge.7.cs, the domain and name blocks of NativeEngineBridge.5.cs.
/// </summary>
internal partial class NativeEngineBridge
{
    /// <summary>
    /// Forwards to OpenWithMode with path and throwException in the same order.
    /// </summary>
    public IntPtr FGDBWorkspace_OpenNative(string path, bool throwException) => OpenWithMode(path, throwException);

    /// <summary>
    /// Forwards all four arguments to OpenWithTwoStrings in the order received.
    /// </summary>
    public IntPtr GDALWorkspace_OpenNative(string connectionString, string driver, bool throwException, bool update) => OpenWithTwoStrings(connectionString, driver, throwException, update);

    /// <summary>
    /// Takes no arguments and returns whatever HasPendingOperation returns.
    /// </summary>
    public bool GDALWorkspace_IsGDALAvailable() => HasPendingOperation();

    /// <summary>
    /// Forwards the connection string and update flag to GetPendingText.
    /// </summary>
    public string GDALWorkspace_IdentifyDriver(string connectionString, bool update) => GetPendingText(connectionString, update);

    /// <summary>
    /// Forwards update to GetNameList and returns its array unchanged.
    /// </summary>
    public string[] GDALWorkspace_GetAvailableDrivers(bool update) => GetNameList(update);

    /// <summary>
    /// The FeatureClass object is the only argument here and in the next three calls. Each passes
    /// it to a single target method unchanged.
    /// </summary>
    public IntPtr FeatureClass_getSpatialReference(Alravex.eLiteMap.Geodatabase.FeatureClass featureClass) => GetHandleIndex(featureClass);

    public string FeatureClass_getShapeFieldName(Alravex.eLiteMap.Geodatabase.FeatureClass featureClass) => GetLabel5(featureClass);

    public double[] FeatureClass_getEnvelope(Alravex.eLiteMap.Geodatabase.FeatureClass featureClass) => GetCoordinates(featureClass);

    public int FeatureClass_getGeometryType(Alravex.eLiteMap.Geodatabase.FeatureClass featureClass) => GetFlags3(featureClass);

    /// <summary>
    /// z goes on as the second argument of GetBoolByValue.
    /// </summary>
    public bool FeatureClass_hasZorM(Alravex.eLiteMap.Geodatabase.FeatureClass featureClass, bool z) => GetBoolByValue(featureClass, z);

    // The create slot right before the geometry type and Z/M slots of the names block.
    public IntPtr FeatureClassName_createInstance() => CreateMarker();

    /// <summary>
    /// Getter and setter of the geometry type forward to GetMode and SetMode, passing the int
    /// unchanged.
    /// </summary>
    public int FeatureClassName_getGeometryType(Alravex.eLiteMap.Geodatabase.FeatureClassName name) => GetMode(name);

    public void FeatureClassName_setGeometryType(Alravex.eLiteMap.Geodatabase.FeatureClassName name, int value) => SetMode(name, value);

    /// <summary>
    /// Here z is the second argument. In the setter below it is the third, after value.
    /// </summary>
    public bool FeatureClassName_getHasZorM(Alravex.eLiteMap.Geodatabase.FeatureClassName name, bool z) => ApplyFlag(name, z);

    /// <summary>
    /// value and z reach SetPairFlags in the same order they arrive.
    /// </summary>
    public void FeatureClassName_setHasZorM(Alravex.eLiteMap.Geodatabase.FeatureClassName name, bool value, bool z) => SetPairFlags(name, value, z);

    /// <summary>
    /// Returns GetValues2's object array unchanged.
    /// </summary>
    public object[] CodedValueDomain_queryValues(Alravex.eLiteMap.Geodatabase.CodedValueDomain domain) => GetValues2(domain);

    /// <summary>
    /// Takes no arguments and returns CreateEmpty's handle.
    /// </summary>
    public IntPtr InplaceCodedValueDomain_createInstance() => CreateEmpty();

    /// <summary>
    /// The count comes from GetCount3.
    /// </summary>
    public int InplaceCodedValueDomain_codeCount(Alravex.eLiteMap.Geodatabase.InplaceCodedValueDomain domain) => GetCount3(domain);

    /// <summary>
    /// value and name go to SetValueForKey in the order received.
    /// </summary>
    public void InplaceCodedValueDomain_addCode(Alravex.eLiteMap.Geodatabase.InplaceCodedValueDomain domain, object value, string name) => SetValueForKey(domain, value, name);

    /// <summary>
    /// Passes only the value on to SetValue.
    /// </summary>
    public void InplaceCodedValueDomain_deleteCode(Alravex.eLiteMap.Geodatabase.InplaceCodedValueDomain domain, object value) => SetValue(domain, value);

    /// <summary>
    /// The int index goes to GetItemText unchanged. It is not range-checked here.
    /// </summary>
    public string InplaceCodedValueDomain_getCodeName(Alravex.eLiteMap.Geodatabase.InplaceCodedValueDomain domain, int index) => GetItemText(domain, index);

    /// <summary>
    /// The int index goes to GetItemValue unchanged.
    /// </summary>
    public object InplaceCodedValueDomain_getCodeValue(Alravex.eLiteMap.Geodatabase.InplaceCodedValueDomain domain, int index) => GetItemValue(domain, index);

    /// <summary>
    /// This compiles only because a DatasetName can be used where DatasetNameGetName expects a
    /// NativeObject.
    /// </summary>
    public string DatasetName_getName(Alravex.eLiteMap.Geodatabase.DatasetName name) => DatasetNameGetName(name);

    /// <summary>
    /// Forwards to DatasetNameSetName above, name first and value second.
    /// </summary>
    public void DatasetName_setName(Alravex.eLiteMap.Geodatabase.DatasetName name, string value) => DatasetNameSetName(name, value);

    /// <summary>
    /// Forwards to FileRasterDatasetNameGetPath above.
    /// </summary>
    public string FileRasterDatasetName_getPath(Alravex.eLiteMap.Geodatabase.FileRasterDatasetName name) => FileRasterDatasetNameGetPath(name);

    /// <summary>
    /// Forwards to ValueFormatterCreate above. The domain stays a raw pointer with nothing kept
    /// alive.
    /// </summary>
    public IntPtr ValueFormatter_create(IntPtr domain, int kind) => ValueFormatterCreate(domain, kind);

    // The filter's spatial reference context: the object slot of the filter block of
    // NativeEngineBridge.6.cs is the feature layer's feature class setter, so this is its own entry.

    private BindHandleFn queryFilterSetSpatialReferenceContextFn;

    /// <summary>
    /// Sets a spatial reference context on a query filter through its own delegate field.
    /// </summary>
    public void QueryFilterSetSpatialReferenceContext(NativeObject filter, NativeObject value)
    {
        try
        {
            // The filter goes through NativeHandleConverter.ToHandle, the only use of that
            // converter in this file, while value goes through NativeHandleNullable.ToHandle like
            // the other object arguments.
            queryFilterSetSpatialReferenceContextFn(nativeHandle, NativeHandleConverter.ToHandle(filter), NativeHandleNullable.ToHandle(value));
        }
        finally
        {
            CallScopeReleaser.Release(this);
            GC.KeepAlive(filter);
        }
    }
}
