/*
 * Forwards the geodatabase calls of the managed wrappers to the engine bridge and wraps or passes
 * on the handles that come back; most methods are a single call to one bridge entry. The Table and
 * Geodatabase proxies and most of the small filter and raster classes take the NativeEngineBridge
 * as their first argument, while NativeWrapper, Cs2Cpp and the extension methods fetch it from
 * NativeRuntime.GetBridge() on every call. Handles that callers need as objects become Field,
 * Table, Workspace or other wrappers through HandleExtensions or the factory classes; the others
 * leave as raw IntPtr values for the caller to wrap. Cpp2Cs and the factories work the other way
 * round, wrapping handles that the engine hands to managed callbacks. None of these static classes
 * has a field, so the bridge holds all the state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Alravex.eLiteMap.Engine;
using Alravex.eLiteMap.Geodatabase;
using Alravex.eLiteMap.Geometry;

// The geodatabase entries under the names the geodatabase files and the native table, workspace
// and raster classes call them by. The blocks of the bridge are named after their slots:
// NativeEngineBridge.5.cs holds the field representations, domains, views and names,
// NativeEngineBridge.6.cs the query filter and table block, NativeEngineBridge.7.cs the feature
// class and workspace block. Entries that no slot holds are in NativeEngineBridge.Geodatabase.cs.

namespace Core.Engine.Geodatabase.Native
{
    internal static partial class Table
    {
        /// <summary>
        /// Counts the rows that the filter selects. Nothing is cached, so each call asks the engine
        /// again and sees any rows added or deleted since the last call.
        /// </summary>
        public static long GetRowCount(NativeEngineBridge bridge, Alravex.eLiteMap.Geodatabase.Table table, QueryFilter filter) => bridge.TableGetRowCount(table, filter);

        /// <summary>
        /// The column names and their values go to the bridge as two arrays side by side,
        /// unchanged, and the long the bridge returns is handed back as it is.
        /// </summary>
        public static long Insert(NativeEngineBridge bridge, Alravex.eLiteMap.Geodatabase.Table table, string[] names, object[] values) => bridge.InvokeLongWithArgs(table, names, values);

        /// <summary>
        /// Like Insert, but an array of search keys comes ahead of the names; all four arguments
        /// are forwarded in the order they arrive.
        /// </summary>
        public static long InsertOrUpdate(NativeEngineBridge bridge, Alravex.eLiteMap.Geodatabase.Table table, string[] searchKeys, string[] names, object[] values) => bridge.InvokeLongWithNamesAndArgs(table, searchKeys, names, values);

        /// <summary>
        /// The three Update overloads differ only in how they pick the rows: this one by a long id,
        /// the next by a string key and the third by a query filter.
        /// </summary>
        public static void Update(NativeEngineBridge bridge, Alravex.eLiteMap.Geodatabase.Table table, long id, string[] names, object[] values) => bridge.InvokeVoidWithKeyAndArgs(table, id, names, values);

        /// <summary>
        /// C# overload resolution sends every call whose second argument is a string here and not
        /// to the long id overload, so an id written as text ends up in the key path.
        /// </summary>
        public static void Update(NativeEngineBridge bridge, Alravex.eLiteMap.Geodatabase.Table table, string key, string[] names, object[] values) => bridge.InvokeVoidWithNameAndArgs(table, key, names, values);

        /// <summary>
        /// Unlike the other two overloads, this one takes its values as string[], so callers that
        /// update through a filter must give every value as text.
        /// </summary>
        public static void Update(NativeEngineBridge bridge, Alravex.eLiteMap.Geodatabase.Table table, QueryFilter filter, string[] names, string[] values) => bridge.InvokeVoidWithObjectAndNames(table, filter, names, values);

        /// <summary>
        /// Deletes the rows the filter selects. The filter is passed straight through, with no null
        /// check in this method.
        /// </summary>
        public static void Delete(NativeEngineBridge bridge, Alravex.eLiteMap.Geodatabase.Table table, QueryFilter filter) => bridge.TableDelete(table, filter);

        /// <summary>
        /// Adds the column that the Field wrapper describes and returns the bridge's bool result
        /// unchanged.
        /// </summary>
        public static bool AddField(NativeEngineBridge bridge, Alravex.eLiteMap.Geodatabase.Table table, Field field) => bridge.TableAddField(table, field);

        // The (object, string) -> bool slot right after the table edits.
        public static bool DropField(NativeEngineBridge bridge, Alravex.eLiteMap.Geodatabase.Table table, string fieldName) => bridge.HasNamedValue(table, fieldName);

        /// <summary>
        /// The column is picked by its current name and receives the description held in the Field
        /// wrapper; the result is the bridge's bool.
        /// </summary>
        public static bool AlterField(NativeEngineBridge bridge, Alravex.eLiteMap.Geodatabase.Table table, string fieldName, Field field) => bridge.TableAlterField(table, fieldName, field);

        /// <summary>
        /// Returns the raw cursor handle of the search. No wrapper is made here;
        /// Cpp2Cs.CreateCursor is the shown way to wrap such a handle as a Cursor.
        /// </summary>
        public static IntPtr DoSearch(NativeEngineBridge bridge, Alravex.eLiteMap.Geodatabase.Table table, QueryFilter filter) => bridge.TableSearch(table, filter);

        /// <summary>
        /// The field count and the field at an index are the two slots before the OID field name.
        /// </summary>
        public static Field[] GetFields(NativeEngineBridge bridge, Alravex.eLiteMap.Geodatabase.Table table)
        {
            // Asks for the field count once, then fetches and wraps the field at each index from 0
            // to count-1. A count of 3 gives indices 0, 1 and 2 and an array of three Fields, and
            // a count of 0 gives an empty array. ToArray runs every fetch before the method
            // returns, not lazily later.
            return Enumerable.Range(0, bridge.GetIntValue52(table))
                .Select(i => HandleExtensions.ToCreatedObject(bridge.GetPointerValue24(table, i), h => new Field(h)))
                .ToArray();
        }

        /// <summary>
        /// Finds the field in one bridge call and wraps the handle as a Field.
        /// FeatureClass.GetField instead scans the Fields list and compares names with ==.
        /// </summary>
        public static Field GetField(NativeEngineBridge bridge, Alravex.eLiteMap.Geodatabase.Table table, string name) => HandleExtensions.ToCreatedObject(bridge.GetPointerByName(table, name), h => new Field(h));

        /// <summary>
        /// The name of the table's object id field, read from the bridge as a string.
        /// </summary>
        public static string GetOIDFieldName(NativeEngineBridge bridge, Alravex.eLiteMap.Geodatabase.Table table) => bridge.GetStringValue9(table);

        // The first handle slot of the feature class block (NativeEngineBridge.7.cs), which serves tables too.
        public static Workspace GetWorkspace(NativeEngineBridge bridge, Alravex.eLiteMap.Geodatabase.Table table) => Workspace.Create(bridge.GetHandleCount(table));

        /// <summary>
        /// Field.Name and Field.Type call this pair on every read, so a Field keeps no copy of its
        /// name or type.
        /// </summary>
        public static string GetFieldName(NativeEngineBridge bridge, Field field) => bridge.FieldGetName(field);

        /// <summary>
        /// The type arrives as an int and Field.Type casts it to FieldType. A C# enum cast accepts
        /// any int, so a code with no FieldType name still gives a value and not an error.
        /// </summary>
        public static int GetFieldType(NativeEngineBridge bridge, Field field) => bridge.FieldGetType(field);

        /// <summary>
        /// This pair uses the bridge's separate field info entries and mirrors the Field pair
        /// above; FieldInfo.Name and FieldInfo.Type read through it.
        /// </summary>
        public static string GetFieldInfoName(NativeEngineBridge bridge, FieldInfo fieldInfo) => bridge.FieldInfoGetName(fieldInfo);

        public static int GetFieldInfoType(NativeEngineBridge bridge, FieldInfo fieldInfo) => bridge.FieldInfoGetType(fieldInfo);
    }

    internal static partial class Geodatabase
    {
        /// <summary>
        /// The names of the datasets in the workspace, as a string array straight from the bridge.
        /// </summary>
        public static string[] GetDatasetNames(NativeEngineBridge bridge, Workspace workspace) => bridge.GetChildNames(workspace);

        // The handle slot after the dataset names: a dataset by name.
        public static Alravex.eLiteMap.Geodatabase.Table OpenDataset(NativeEngineBridge bridge, Workspace workspace, string name) => HandleExtensions.ToTable(bridge.GetNamedHandle(workspace, name));

        // The three transaction slots of the workspace block follow one another: begin (with its
        // result), commit, rollback.
        public static bool BeginTransaction(NativeEngineBridge bridge, Workspace workspace) => bridge.IsEnabled4(workspace);

        /// <summary>
        /// Commit returns nothing, so no engine result reaches the caller.
        /// NativeWrapper.Workspace_CommitTransaction routes through this method.
        /// </summary>
        public static void CommitTransaction(NativeEngineBridge bridge, Workspace workspace) => bridge.ClearState(workspace);

        /// <summary>
        /// NativeWrapper.Workspace_AbortTransaction routes through this method, so both abort paths
        /// end at the same bridge entry.
        /// </summary>
        public static void RollbackTransaction(NativeEngineBridge bridge, Workspace workspace) => bridge.ResetState(workspace);

        /// <summary>
        /// Takes the fields as raw handles, not Field wrappers, and returns the new table's handle
        /// unwrapped; addDefaultFields is passed through as given.
        /// </summary>
        public static IntPtr CreateTable(NativeEngineBridge bridge, Workspace workspace, string name, IntPtr[] fields, bool addDefaultFields) => bridge.BindHandleArray(workspace, name, fields, addDefaultFields);

        /// <summary>
        /// Forwards twelve arguments in the order received. The four extent doubles share one type,
        /// so swapping any of them still compiles, and their order has to match at both ends.
        /// </summary>
        public static IntPtr CreateFeatureClass(NativeEngineBridge bridge, Workspace workspace, string name, IntPtr[] fields, int geometryType, SpatialReference spatialReference, double xMin, double yMin, double xMax, double yMax, bool hasZ, bool addDefaultFields, bool hasFields)
            => bridge.WorkspaceCreateFeatureClass(workspace, name, fields, geometryType, spatialReference, xMin, yMin, xMax, yMax, hasZ, addDefaultFields, hasFields);

        /// <summary>
        /// The raw bytes come back as they are; GeodatabaseExtensions.ToSqlSpecialCharacters wraps
        /// such an array in a SqlSpecialCharacters object.
        /// </summary>
        public static byte[] GetSqlSpecialCharacters(NativeEngineBridge bridge, Workspace workspace) => bridge.GetRawBytes(workspace);

        /// <summary>
        /// The extension arrives as an int code and is passed on unchecked; the bool answer comes
        /// from the bridge.
        /// </summary>
        public static bool IsExtensionSupported(NativeEngineBridge bridge, Workspace workspace, int extension) => bridge.IsIndexSet(workspace, extension);

        /// <summary>
        /// Any NativeObject is accepted as the filter here, and the result is a raw handle left for
        /// the caller to wrap.
        /// </summary>
        public static IntPtr RasterDatasetSearch(NativeEngineBridge bridge, RasterDataset dataset, Alravex.eLiteMap.Engine.NativeObject filter) => bridge.RasterDatasetSearch(dataset, filter);

        /// <summary>
        /// Returns the next block as a raw handle; the value that marks the end of the blocks is
        /// set by the bridge.
        /// </summary>
        public static IntPtr MoveNextPixelBlock(NativeEngineBridge bridge, PixelBlockCursor cursor) => bridge.PixelBlockCursorMoveNext(cursor);

        public static void RasterCursorReset(NativeEngineBridge bridge, PixelBlockCursor cursor) => bridge.PixelBlockCursorReset(cursor);

        /// <summary>
        /// The raw handle comes first here, ahead of the filter and the dataset, which is a
        /// different order from RasterDatasetSearch.
        /// </summary>
        public static IntPtr CreatePixelBlockCursor(NativeEngineBridge bridge, IntPtr handle, Alravex.eLiteMap.Engine.NativeObject filter, RasterDataset dataset) => bridge.PixelBlockCursorCreate(handle, filter, dataset);

        public static int TypeIdentityGet(NativeEngineBridge bridge, IntPtr handle) => HandleExtensions.GetTypeId(handle);  // GetTypeId asks the same bridge

        /// <summary>
        /// The type id the engine gives cursors implemented in managed code.
        /// </summary>
        public static int TypeIdentityPixelBlockCursor => NativeRuntime.GetBridge().PixelBlockCursorTypeId();

        /// <summary>
        /// Returns the handle of a new pyramid raster dataset name; the get and set pair below read
        /// and replace its list of dataset names.
        /// </summary>
        public static IntPtr CreatePyramidRasterDatasetName(NativeEngineBridge bridge) => bridge.PyramidRasterDatasetNameCreate();

        /// <summary>
        /// Gives the names back as object[], so callers cast each entry, while the setter below
        /// takes a typed Name[].
        /// </summary>
        public static object[] PyramidRasterDatasetNameDatasetNamesGet(NativeEngineBridge bridge, PyramidRasterDatasetName name) => bridge.PyramidRasterDatasetNameGetDatasetNames(name);

        public static void PyramidRasterDatasetNameDatasetNamesSet(NativeEngineBridge bridge, PyramidRasterDatasetName name, Alravex.eLiteMap.Common.Name[] names) => bridge.PyramidRasterDatasetNameSetDatasetNames(name, names);
    }

    internal static partial class NativeObject
    {
        /// <summary>
        /// Alloc passes an int size to the bridge and returns the buffer pointer; Free hands such a
        /// pointer back to the bridge.
        /// </summary>
        public static IntPtr Alloc(NativeEngineBridge bridge, int size) => bridge.AllocateBuffer(size);

        public static void Free(NativeEngineBridge bridge, IntPtr buffer) => bridge.FreeBuffer(buffer);
    }
}

namespace Alravex.eLiteMap.Geodatabase
{
    /// <summary>
    /// Type codes of the filters a custom field representation receives; the codes are their
    /// classes' TypeCode attributes.
    /// </summary>
    internal enum NativeObjectType
    {
        /// <summary>
        /// Cs2Cpp.GetObjectType casts the engine's code to this enum, so these numbers must stay
        /// equal to the TypeCode attributes of the filter classes, or casts will stop matching.
        /// </summary>
        QueryFilter = 3003,
        /// <summary>
        /// A code other than these two still casts to a NativeObjectType, only one without a name,
        /// so a switch over this enum needs a default branch.
        /// </summary>
        SpatialFilter = 3004
    }

    /// <summary>
    /// The support a geodatabase wrapper's engine calls need.
    /// </summary>
    internal static class GeodatabaseExtensions
    {
        /// <summary>
        /// The wrapper that stands for its handle in the calls of NativeWrapper; the bridge takes
        /// the handle from it and keeps it alive during the call.
        /// </summary>
        public static Alravex.eLiteMap.Engine.NativeObject GetNativeHandle(this Alravex.eLiteMap.Engine.NativeObject nativeObject) => nativeObject;

        /// <summary>
        /// The managed wrapper of the most derived type registered for the handle.
        /// </summary>
        public static object UpCast(this IntPtr handle) => HandleExtensions.ToObject(handle);

        /// <summary>
        /// Reads the object through NativeObjectArrayReader and casts it with as, so an object of
        /// another type gives null, not an exception.
        /// </summary>
        public static T To<T>(this IntPtr handle) where T : class => NativeObjectArrayReader.Read(handle) as T;

        /// <summary>
        /// The reverse of To: writes the values into a native array and returns its handle.
        /// </summary>
        public static IntPtr ToHandle(this object[] values) => NativeArrayWriter.Write(values);

        /// <summary>
        /// Wraps the bytes that GetSqlSpecialCharacters returns.
        /// </summary>
        public static SqlSpecialCharacters ToSqlSpecialCharacters(this byte[] binary) => new SqlSpecialCharacters(binary);

        // The extent slots of the view block (NativeEngineBridge.5.cs).
        public static double[] GetExtent(this Alravex.eLiteMap.Engine.NativeObject view) => NativeRuntime.GetBridge().GetBounds2(view);

        /// <summary>
        /// The setter takes four separate doubles in xMin, yMin, xMax, yMax order, while GetExtent
        /// returns one double array laid out by the bridge.
        /// </summary>
        public static void SetExtent(this Alravex.eLiteMap.Engine.NativeObject view, double xMin, double yMin, double xMax, double yMax) => NativeRuntime.GetBridge().SetBoundsRect(view, xMin, yMin, xMax, yMax);

        /// <summary>
        /// Returns AddDelegate's result, typed as the builder, so registrations can be chained.
        /// </summary>
        public static NativeHandles.FunctionPointerBuilder AddMethod<T>(this NativeHandles.FunctionPointerBuilder builder, T handler) => builder.AddDelegate(handler);

        /// <summary>
        /// The same body as AddMethod: the handler goes to AddDelegate.
        /// </summary>
        public static NativeHandles.FunctionPointerBuilder jrx<T>(this NativeHandles.FunctionPointerBuilder builder, T handler) => builder.AddDelegate(handler);
    }

    /// <summary>
    /// Callback tables for the objects the engine calls back.
    /// </summary>
    internal static class Interceptors
    {
        /// <summary>
        /// Each call returns a new builder, so two callback tables never share one;
        /// FunctionPointerBuilderFactory.Create does the same.
        /// </summary>
        public static NativeHandles.FunctionPointerBuilder Create() => new NativeHandles.FunctionPointerBuilder();
    }
}

/// <summary>
/// The geodatabase entries the wrappers call with their handle object.
/// </summary>
internal static class NativeWrapper
{
    // Workspace
    public static bool Workspace_IsTransactionalWorkspace(Workspace workspace) => NativeRuntime.GetBridge().WorkspaceIsTransactional(workspace);

    /// <summary>
    /// Goes through the Geodatabase proxy and does not call the bridge directly, so the commit
    /// reaches the same entry as the proxy's own callers.
    /// </summary>
    public static void Workspace_CommitTransaction(Workspace workspace) => Core.Engine.Geodatabase.Native.Geodatabase.CommitTransaction(NativeRuntime.GetBridge(), workspace);

    public static void Workspace_AbortTransaction(Workspace workspace) => Core.Engine.Geodatabase.Native.Geodatabase.RollbackTransaction(NativeRuntime.GetBridge(), workspace);

    // Names: the parameterless create slots of the names block (NativeEngineBridge.5.cs), in the
    // order the name classes stand.
    public static IntPtr TableName_New() => NativeRuntime.GetBridge().CreateContext();

    /// <summary>
    /// Returns the raw handle of a new raster dataset name; wrapping it is up to the caller.
    /// </summary>
    public static IntPtr RasterDatasetName_New() => NativeRuntime.GetBridge().CreateGroup();

    // Raster filter: the create, rectangle and scale slots that follow one another.
    public static IntPtr RasterFilter_New() => NativeRuntime.GetBridge().CreateSession();

    /// <summary>
    /// The four doubles are forwarded in xMin, yMin, xMax, yMax order.
    /// </summary>
    public static void RasterFilter_SetExtent(NativeObject filter, double xMin, double yMin, double xMax, double yMax) => NativeRuntime.GetBridge().MoveTo(filter, xMin, yMin, xMax, yMax);

    /// <summary>
    /// The resolution is a single double passed straight through.
    /// </summary>
    public static void RasterFilter_SetPrefferedResolution(NativeObject filter, double resolution) => NativeRuntime.GetBridge().SetScale3(filter, resolution);

    // Raster catalog
    public static long RasterCatalog_Insert(NativeObject catalog, RasterDataset dataset, IEnumerable<string> names, IEnumerable<object> values) => NativeRuntime.GetBridge().RasterCatalogInsert(catalog, dataset, names.ToArray(), values.ToArray());

    /// <summary>
    /// The catalog's feature class comes back as a raw handle, not a wrapper.
    /// </summary>
    public static IntPtr RasterCatalog_FeatureClass(NativeObject catalog) => NativeRuntime.GetBridge().RasterCatalogFeatureClass(catalog);

    /// <summary>
    /// Any NativeObject serves as the filter, as in the raster dataset search.
    /// </summary>
    public static IntPtr RasterCatalog_Search(NativeObject catalog, NativeObject filter) => NativeRuntime.GetBridge().RasterCatalogSearch(catalog, filter);

    /// <summary>
    /// Unlike Search, the delete takes a QueryFilter, the type that Table.Delete also takes.
    /// </summary>
    public static void RasterCatalog_Delete(NativeObject catalog, QueryFilter filter) => NativeRuntime.GetBridge().RasterCatalogDelete(catalog, filter);

    // Table based domain: the slots after the coded value domains.
    public static IntPtr TableBasedDomain_New() => NativeRuntime.GetBridge().CreateDefault();

    /// <summary>
    /// Wraps the table handle through HandleExtensions.ToObject and returns it typed as object, so
    /// the caller casts it, while the setter below takes a Table.
    /// </summary>
    public static object TableBasedDomain_GetTable(NativeObject domain) => HandleExtensions.ToObject(NativeRuntime.GetBridge().GetOwnerHandle2(domain));

    public static void TableBasedDomain_SetTable(NativeObject domain, Table table) => NativeRuntime.GetBridge().TableBasedDomainSetTable(domain, table);

    /// <summary>
    /// The value field, name field and where clause are three string getter and setter pairs, each
    /// passed straight through.
    /// </summary>
    public static string TableBasedDomain_GetValueField(NativeObject domain) => NativeRuntime.GetBridge().GetKey2(domain);

    public static void TableBasedDomain_SetValueField(NativeObject domain, string value) => NativeRuntime.GetBridge().SetKey2(domain, value);

    public static string TableBasedDomain_GetNameField(NativeObject domain) => NativeRuntime.GetBridge().GetUrl(domain);

    public static void TableBasedDomain_SetNameField(NativeObject domain, string value) => NativeRuntime.GetBridge().SetUrl(domain, value);

    public static string TableBasedDomain_GetWhereClause(NativeObject domain) => NativeRuntime.GetBridge().GetMimeType(domain);

    public static void TableBasedDomain_SetWhereClause(NativeObject domain, string value) => NativeRuntime.GetBridge().SetMimeType(domain, value);

    /// <summary>
    /// The label map is fetched first, as the caller passes it; the invalidation acts on the
    /// domain.
    /// </summary>
    public static void TableBasedDomain_Invalidate(NativeObject domain, IntPtr labelMap) => NativeRuntime.GetBridge().Invalidate(domain);

    /// <summary>
    /// The label map comes back as a raw handle; TableBasedDomain_Invalidate takes one as its
    /// labelMap argument.
    /// </summary>
    public static IntPtr NativeDomain_GetLabelMap(NativeObject domain) => NativeRuntime.GetBridge().DomainGetLabelMap(domain);

    public static IntPtr NativeDomain_GetSpatialReference(NativeObject domain) => NativeRuntime.GetBridge().DomainGetSpatialReference(domain);

    /// <summary>
    /// Both the spatial reference handle and the int kind are passed through unchecked.
    /// </summary>
    public static IntPtr NativeLabelMap_New(IntPtr spatialReference, int kind) => NativeRuntime.GetBridge().LabelMapCreate(spatialReference, kind);

    /// <summary>
    /// The value is typed object, so any boxed value can be asked for its label; the string comes
    /// from the bridge.
    /// </summary>
    public static string NativeLabelMap_Label(NativeObject labelMap, object value) => NativeRuntime.GetBridge().LabelMapLabel(labelMap, value);

    /// <summary>
    /// Takes the object to invalidate through its NativeObject handle; its parameter is named
    /// domain.
    /// </summary>
    public static void NativeLabelMap_Invalidate(NativeObject domain) => NativeRuntime.GetBridge().LabelMapInvalidate(domain);

    // View definition: the view block of NativeEngineBridge.5.cs, in the order of ViewDefinition.cs.
    public static IntPtr ViewDefinition_New() => NativeRuntime.GetBridge().GetRootHandle2();

    /// <summary>
    /// The view definition getters and setters below come in pairs, each reading or writing one
    /// property of the view through the bridge.
    /// </summary>
    public static string ViewDefinition_GetName(NativeObject view) => NativeRuntime.GetBridge().GetFileName(view);

    public static void ViewDefinition_SetName(NativeObject view, string value) => NativeRuntime.GetBridge().SetFileName(view, value);

    public static string ViewDefinition_GetSql(NativeObject view) => NativeRuntime.GetBridge().GetHostName(view);

    public static void ViewDefinition_SetSql(NativeObject view, string value) => NativeRuntime.GetBridge().SetHostName(view, value);

    public static string ViewDefinition_GetShapeFieldName(NativeObject view) => NativeRuntime.GetBridge().GetPath(view);

    public static void ViewDefinition_SetShapeFieldName(NativeObject view, string value) => NativeRuntime.GetBridge().SetPath(view, value);

    public static string ViewDefinition_GetOIDFieldName(NativeObject view) => NativeRuntime.GetBridge().GetVersion(view);

    public static void ViewDefinition_SetOIDFieldName(NativeObject view, string value) => NativeRuntime.GetBridge().SetVersion(view, value);

    /// <summary>
    /// The view type is an int code here and is not checked against an enum.
    /// </summary>
    public static int ViewDefinition_GetViewType(NativeObject view) => NativeRuntime.GetBridge().GetPriority3(view);

    public static void ViewDefinition_SetViewType(NativeObject view, int value) => NativeRuntime.GetBridge().SetPriority3(view, value);

    /// <summary>
    /// The getter returns the spatial reference as a raw handle, while the setter takes a
    /// SpatialReference wrapper.
    /// </summary>
    public static IntPtr ViewDefinition_GetSpatialReference(NativeObject view) => NativeRuntime.GetBridge().GetParentHandle2(view);

    public static void ViewDefinition_SetSpatialReference(NativeObject view, SpatialReference value) => NativeRuntime.GetBridge().ViewDefinitionSetSpatialReference(view, value);

    /// <summary>
    /// Only a getter: the default parameters come back as a raw handle and have no setter.
    /// </summary>
    public static IntPtr ViewDefinition_GetDefaultParameters(NativeObject view) => NativeRuntime.GetBridge().GetContentHandle(view);

    /// <summary>
    /// The dynamic switch is a plain bool read and written through the bridge.
    /// </summary>
    public static bool ViewDefinition_GetDynamic(NativeObject view) => NativeRuntime.GetBridge().IsVisible3(view);

    public static void ViewDefinition_SetDynamic(NativeObject view, bool value) => NativeRuntime.GetBridge().SetVisible3(view, value);

    /// <summary>
    /// The geometry type is an int code, with no conversion in this method.
    /// </summary>
    public static int ViewDefinition_GetGeometryType(NativeObject view) => NativeRuntime.GetBridge().GetZOrder(view);

    public static void ViewDefinition_SetGeometryType(NativeObject view, int value) => NativeRuntime.GetBridge().SetZOrder(view, value);

    // The Z/M pair of slots takes the dimension as a flag: 0 is Z, 1 is M.
    public static int ViewDefinition_GetZMBoundarySize(NativeObject view, int dimension) => NativeRuntime.GetBridge().ToggleFlag(view, dimension != 0) ? 1 : 0;

    /// <summary>
    /// Maps the dimension as the getter does: 0 gives false and any other value gives true, so 1
    /// and 2 both select M. The getter then turns the bridge's bool into 1 or 0.
    /// </summary>
    public static void ViewDefinition_SetZMBoundarySize(NativeObject view, bool value, int dimension) => NativeRuntime.GetBridge().SetFlags(view, value, dimension != 0);

    /// <summary>
    /// The attributes go to the engine as two arrays, names from Keys and values from Values,
    /// matched by position; this depends on both enumerating in the same order, as they do for
    /// Dictionary.
    /// </summary>
    public static object SqlExpressions_EvaluateScalar(string expression, IReadOnlyDictionary<string, object> attributes) => NativeRuntime.GetBridge().SqlExpressionsEvaluateScalar(expression, attributes.Keys.ToArray(), attributes.Values.ToArray());
}

/// <summary>
/// Managed-to-engine calls of the field representations, domains, cursors and triggers (the
/// field representation and domain block of NativeEngineBridge.5.cs and the cursor slots of
/// NativeEngineBridge.6.cs).
/// </summary>
internal static partial class Cs2Cpp
{
    /// <summary>
    /// The name and alias of a field representation are two string getter and setter pairs through
    /// the bridge.
    /// </summary>
    public static string GetFieldRepresentationName(FieldRepresentation representation) => NativeRuntime.GetBridge().GetName2(representation);

    public static void SetFieldRepresentationName(FieldRepresentation representation, string value) => NativeRuntime.GetBridge().SetName2(representation, value);

    public static string GetFieldRepresentationAlias(FieldRepresentation representation) => NativeRuntime.GetBridge().GetTitle2(representation);

    public static void SetFieldRepresentationAlias(FieldRepresentation representation, string value) => NativeRuntime.GetBridge().SetTitle2(representation, value);

    /// <summary>
    /// Creates the representation from three strings and returns its raw handle.
    /// </summary>
    public static IntPtr CreateExpressionFieldRepresentation(string name, string alias, string expression) => NativeRuntime.GetBridge().CreateFromPaths(name, alias, expression);

    public static string GetExpressionFieldRepresentationExpression(ExpressionFieldRepresentation representation) => NativeRuntime.GetBridge().GetSource3(representation);

    public static void SetExpressionFieldRepresentationExpression(ExpressionFieldRepresentation representation, string value) => NativeRuntime.GetBridge().SetSource2(representation, value);

    /// <summary>
    /// The custom representation takes a context handle in place of the expression string.
    /// </summary>
    public static IntPtr CreateCustomFieldRepresentation(string name, string alias, IntPtr context) => NativeRuntime.GetBridge().CreateWithHandle(name, alias, context);

    /// <summary>
    /// A domain's name and description are string pairs read and written through the bridge.
    /// </summary>
    public static string GetDomainName(Domain domain) => NativeRuntime.GetBridge().GetDescription2(domain);

    public static void SetDomainName(Domain domain, string value) => NativeRuntime.GetBridge().SetDescription2(domain, value);

    public static string GetDomainDescription(Domain domain) => NativeRuntime.GetBridge().GetLabel3(domain);

    public static void SetDomainDescription(Domain domain, string value) => NativeRuntime.GetBridge().SetLabel3(domain, value);

    /// <summary>
    /// Casts the engine's code to NativeObjectType; codes other than 3003 and 3004 give unnamed
    /// values.
    /// </summary>
    public static NativeObjectType GetObjectType(IntPtr handle) => (NativeObjectType)NativeRuntime.GetBridge().GetObjectType(handle);

    /// <summary>
    /// Hands the raw handle back to the bridge.
    /// </summary>
    public static void ReleaseObject(IntPtr handle) => NativeRuntime.GetBridge().ReleaseObject(handle);

    /// <summary>
    /// The trigger factory and the trigger are each made from a raw handle and returned as a raw
    /// handle.
    /// </summary>
    public static IntPtr CreateTriggerFactory(IntPtr handle) => NativeRuntime.GetBridge().CreateTriggerFactory(handle);

    public static IntPtr CreateTrigger(IntPtr handle) => NativeRuntime.GetBridge().CreateTrigger(handle);

    // The cursor slots before the table block of NativeEngineBridge.6.cs.
    public static bool MoveNext(Cursor cursor) => NativeRuntime.GetBridge().GetBoolValue52(cursor);

    /// <summary>
    /// Reads a column of the current row by index as object; FindField gives an int for a column
    /// name.
    /// </summary>
    public static object GetField(Cursor cursor, int index) => NativeRuntime.GetBridge().GetObjectByIndex(cursor, index);

    public static int FindField(Cursor cursor, string name) => NativeRuntime.GetBridge().GetIntByName(cursor, name);

    /// <summary>
    /// Resets the cursor through the bridge.
    /// </summary>
    public static void Reset(Cursor cursor) => NativeRuntime.GetBridge().ResetObject22(cursor);
}

/// <summary>
/// Wrappers for handles the engine passes to managed callbacks.
/// </summary>
internal static class Cpp2Cs
{
    /// <summary>
    /// A zero handle gives null and not a filter wrapper around a null handle.
    /// </summary>
    public static QueryFilter CreateQueryFilter(IntPtr handle) => handle == IntPtr.Zero ? null : new QueryFilter(handle);

    /// <summary>
    /// The same zero check as for query filters.
    /// </summary>
    public static SpatialFilter CreateSpatialFilter(IntPtr handle) => handle == IntPtr.Zero ? null : new SpatialFilter(handle);

    /// <summary>
    /// Has no zero check, unlike the two filter methods; Cursor.AttachNew receives every handle.
    /// </summary>
    public static Cursor CreateCursor(IntPtr handle) => Cursor.AttachNew(handle);
}

// Query filter (ih.cs): the filter slots of NativeEngineBridge.6.cs. The proxies that take no
// bridge stand for members of the filter itself.
internal static class euy { public static IntPtr GetPointerValue16(NativeEngineBridge bridge) => bridge.GetPointerValue16(); }
/// <summary>
/// Reads a pointer value from the filter; the caller wraps it.
/// </summary>
internal static class euz { public static IntPtr GetPointerValue17(NativeEngineBridge bridge, QueryFilter filter) => bridge.GetPointerValue17(filter); }
/// <summary>
/// Adds one field name to the filter through the bridge.
/// </summary>
internal static class eva { public static void QueryFilterAddField(NativeEngineBridge bridge, QueryFilter filter, string field) => bridge.QueryFilterAddField(filter, field); }
/// <summary>
/// Calls the filter's own AddField instead of the bridge, so a caller can go either way.
/// </summary>
internal static class evb { public static void AddField(QueryFilter filter, string field) => filter.AddField(field); }
internal static class evc { public static string[] QueryFilterGetFields(NativeEngineBridge bridge, QueryFilter filter) => bridge.QueryFilterGetFields(filter); }
/// <summary>
/// The filter's own ClearFields, as evb is its own AddField.
/// </summary>
internal static class evd { public static void ClearFields(QueryFilter filter) => filter.ClearFields(); }
internal static class eve { public static void QueryFilterClearFields(NativeEngineBridge bridge, QueryFilter filter) => bridge.QueryFilterClearFields(filter); }
/// <summary>
/// Adds one object id through the bridge; evg calls the filter's own AddOID.
/// </summary>
internal static class evf { public static void QueryFilterAddOID(NativeEngineBridge bridge, QueryFilter filter, long oid) => bridge.QueryFilterAddOID(filter, oid); }
internal static class evg { public static void AddOID(QueryFilter filter, long oid) => filter.AddOID(oid); }
internal static class evh { public static void QueryFilterClearOIDs(NativeEngineBridge bridge, QueryFilter filter) => bridge.QueryFilterClearOIDs(filter); }
internal static class evi { public static long[] GetObjectIds(NativeEngineBridge bridge, QueryFilter filter) => bridge.GetObjectIds(filter); }  // the object id slots of NativeEngineBridge.8.cs; GetLongArrayValue is the DisplayTable's
internal static class evj { public static void SetObjectIds(NativeEngineBridge bridge, QueryFilter filter, long[] oids) => bridge.SetObjectIds(filter, oids); }  // as above
/// <summary>
/// The string value pairs 5, 6, 7 and 8 below each read or write one string of the filter through
/// the bridge.
/// </summary>
internal static class evk { public static void SetStringValue5(NativeEngineBridge bridge, QueryFilter filter, string value) => bridge.SetStringValue5(filter, value); }
internal static class evl { public static string GetStringValue5(NativeEngineBridge bridge, QueryFilter filter) => bridge.GetStringValue5(filter); }
internal static class evm { public static void SetStringValue6(NativeEngineBridge bridge, QueryFilter filter, string value) => bridge.SetStringValue6(filter, value); }
internal static class evn { public static string GetStringValue6(NativeEngineBridge bridge, QueryFilter filter) => bridge.GetStringValue6(filter); }
internal static class evo { public static string GetStringValue7(NativeEngineBridge bridge, QueryFilter filter) => bridge.GetStringValue7(filter); }
internal static class evp { public static void SetStringValue7(NativeEngineBridge bridge, QueryFilter filter, string value) => bridge.SetStringValue7(filter, value); }
internal static class evq { public static IntPtr GetPointerValue21(NativeEngineBridge bridge, QueryFilter filter) => bridge.GetPointerValue21(filter); }
/// <summary>
/// Turns a handle into a SpatialReference through the generic HandleExtensions.ToObject.
/// </summary>
internal static class evr { public static SpatialReference ToObject(IntPtr handle) => HandleExtensions.ToObject<SpatialReference>(handle); }
// The object slot of the filter block that takes a null value.
internal static class evs { public static void SetObjectReference2(NativeEngineBridge bridge, QueryFilter filter, SpatialReference value) => bridge.SetObjectReference2(filter, value); }
internal static class evt { public static string GetStringValue8(NativeEngineBridge bridge, QueryFilter filter) => bridge.GetStringValue8(filter); }
internal static class evu { public static void SetStringValue8(NativeEngineBridge bridge, QueryFilter filter, string value) => bridge.SetStringValue8(filter, value); }
internal static class evv { public static IntPtr GetPointerValue22(NativeEngineBridge bridge, QueryFilter filter) => bridge.GetPointerValue22(filter); }
/// <summary>
/// The long value pairs below read and write longs of the filter through the bridge.
/// </summary>
internal static class evw { public static long GetLongValue(NativeEngineBridge bridge, QueryFilter filter) => bridge.GetLongValue(filter); }
internal static class evx { public static void SetLongValue(NativeEngineBridge bridge, QueryFilter filter, long value) => bridge.SetLongValue(filter, value); }
internal static class evy { public static long GetLongValue2(NativeEngineBridge bridge, QueryFilter filter) => bridge.GetLongValue2(filter); }
internal static class evz { public static void SetLongValue2(NativeEngineBridge bridge, QueryFilter filter, long value) => bridge.SetLongValue2(filter, value); }
/// <summary>
/// Reads and writes a string array of the filter.
/// </summary>
internal static class ewa { public static string[] GetStringArrayValue(NativeEngineBridge bridge, QueryFilter filter) => bridge.GetStringArrayValue(filter); }
internal static class ewb { public static void SetStringArrayValue(NativeEngineBridge bridge, QueryFilter filter, string[] value) => bridge.SetStringArrayValue(filter, value); }
/// <summary>
/// The query fields come back as an IReadOnlyCollection of QueryField and are set the same way.
/// </summary>
internal static class ewc { public static IReadOnlyCollection<QueryField> GetQueryFields(NativeEngineBridge bridge, QueryFilter filter) => bridge.GetQueryFields(filter); }
internal static class ewd { public static void SetQueryFields(NativeEngineBridge bridge, QueryFilter filter, IReadOnlyCollection<QueryField> value) => bridge.SetQueryFields(filter, value); }
internal static class ewe { public static IntPtr GetPointerValue23(NativeEngineBridge bridge, QueryFilter filter) => bridge.GetPointerValue23(filter); }
/// <summary>
/// Sets the spatial reference context of the filter; SpatialReferenceContextFactory wraps handles
/// of that type.
/// </summary>
internal static class ewf { public static void QueryFilterSetSpatialReferenceContext(NativeEngineBridge bridge, QueryFilter filter, SpatialReferenceContext value) => bridge.QueryFilterSetSpatialReferenceContext(filter, value); }
/// <summary>
/// Reads and writes a bool of the filter.
/// </summary>
internal static class ewg { public static bool GetBoolValue42(NativeEngineBridge bridge, QueryFilter filter) => bridge.GetBoolValue42(filter); }
internal static class ewh { public static void SetBoolValue42(NativeEngineBridge bridge, QueryFilter filter, bool value) => bridge.SetBoolValue42(filter, value); }
/// <summary>
/// Wraps the handle without a zero check, unlike the Cpp2Cs filter methods.
/// </summary>
internal static class SpatialReferenceContextFactory { public static SpatialReferenceContext Create(IntPtr handle) => new SpatialReferenceContext(handle); }
internal static partial class QueryFilterFactory { public static QueryFilter Create(IntPtr handle) => new QueryFilter(handle); }
internal static partial class SpatialFilterFactory { public static SpatialFilter Create(IntPtr handle) => new SpatialFilter(handle); }

// Spatial filter (SpatialFilter.cs): the filter slots at the head of NativeEngineBridge.5.cs.
internal static class exr { public static IntPtr SpatialFilterCreate(NativeEngineBridge bridge) => bridge.SpatialFilterCreate(); }
internal static class ext { public static IntPtr GetHandle2(NativeEngineBridge bridge, SpatialFilter filter) => bridge.GetHandle2(filter); }
/// <summary>
/// The extent comes back as a double array laid out by the bridge.
/// </summary>
internal static class exv { public static double[] SpatialFilterGetExtent(NativeEngineBridge bridge, SpatialFilter filter) => bridge.SpatialFilterGetExtent(filter); }
/// <summary>
/// Reads and writes an int index of the spatial filter.
/// </summary>
internal static class exw { public static int GetIndex3(NativeEngineBridge bridge, SpatialFilter filter) => bridge.GetIndex3(filter); }
internal static class exx { public static void SetIndex3(NativeEngineBridge bridge, SpatialFilter filter, int value) => bridge.SetIndex3(filter, value); }
/// <summary>
/// Sets the filter's geometry from a Geometry wrapper.
/// </summary>
internal static class exz { public static void SpatialFilterSetGeometry(NativeEngineBridge bridge, SpatialFilter filter, Alravex.eLiteMap.Geometry.Geometry geometry) => bridge.SpatialFilterSetGeometry(filter, geometry); }
/// <summary>
/// Sets a rectangle from four doubles in xMin, yMin, xMax, yMax order.
/// </summary>
internal static class css { public static void SetRect(NativeEngineBridge bridge, SpatialFilter filter, double xMin, double yMin, double xMax, double yMax) => bridge.SetRect(filter, xMin, yMin, xMax, yMax); }
/// <summary>
/// Builds a Geometry from an Envelope through Geometry.FromEnvelope.
/// </summary>
internal static class ces { public static Alravex.eLiteMap.Geometry.Geometry FromEnvelope(Envelope extent) => Alravex.eLiteMap.Geometry.Geometry.FromEnvelope(extent); }
/// <summary>
/// Returns the geometry's clone, so the caller can change it without touching the original.
/// </summary>
internal static class csp { public static Alravex.eLiteMap.Geometry.Geometry Clone(Alravex.eLiteMap.Geometry.Geometry geometry) => geometry.Clone(); }
/// <summary>
/// Projects the geometry in place to the destination spatial reference with the given context.
/// </summary>
internal static class csr { public static void Project(Alravex.eLiteMap.Geometry.Geometry geometry, SpatialReference destination, SpatialReferenceContext context) => geometry.Project(destination, context); }
internal static partial class cqd { public static Envelope ToEnvelope(double[] extent, SpatialReference spatialReference) => extent.ToEnvelope(spatialReference); }

// Raster dataset (ih.cs): pixel formats, the dataset factories and the raster switches.
internal static class FunctionPointerBuilderFactory { public static NativeHandles.FunctionPointerBuilder Create() => new NativeHandles.FunctionPointerBuilder(); }
/// <summary>
/// The raster dataset's extent, as a double array laid out by the bridge.
/// </summary>
internal static class ewm { public static double[] RasterDatasetGetExtent(NativeEngineBridge bridge, RasterDataset dataset) => bridge.RasterDatasetGetExtent(dataset); }
internal static class ewn { public static IntPtr RasterDatasetGetSpatialReference(NativeEngineBridge bridge, RasterDataset dataset) => bridge.RasterDatasetGetSpatialReference(dataset); }
/// <summary>
/// The pixel format comes back as an int array, and ewp turns it into a PixelFormat.
/// </summary>
internal static class ewo { public static int[] RasterDatasetGetPixelFormat(NativeEngineBridge bridge, RasterDataset dataset) => bridge.RasterDatasetGetPixelFormat(dataset); }
/// <summary>
/// Converts the int values into a PixelFormat through PixelFormat.FromValues.
/// </summary>
internal static class ewp { public static PixelFormat FromValues(int[] values) => PixelFormat.FromValues(values); }
/// <summary>
/// The resolution comes back as a double array.
/// </summary>
internal static class ewq { public static double[] RasterDatasetGetResolution(NativeEngineBridge bridge, RasterDataset dataset) => bridge.RasterDatasetGetResolution(dataset); }
internal static partial class ddy { public static Point FromArray(double[] values) => Point.FromArray(values); }
/// <summary>
/// Returns the dataset's no-data value as a single double.
/// </summary>
internal static class ewr { public static double RasterDatasetGetNoData(NativeEngineBridge bridge, RasterDataset dataset) => bridge.RasterDatasetGetNoData(dataset); }
/// <summary>
/// Each call makes a new RasterFilter.
/// </summary>
internal static class RasterFilterFactory { public static RasterFilter Create() => new RasterFilter(); }
/// <summary>
/// The raster filter's extent and resolution take the filter as a RefCountedNativeObject, not as a
/// RasterFilter.
/// </summary>
internal static class ewu { public static double[] RasterFilterGetExtent(NativeEngineBridge bridge, RefCountedNativeObject filter) => bridge.RasterFilterGetExtent(filter); }
internal static class eww { public static double RasterFilterGetResolution(NativeEngineBridge bridge, RefCountedNativeObject filter) => bridge.RasterFilterGetResolution(filter); }
/// <summary>
/// Searches the dataset with the filter and returns a PixelBlockCursor.
/// </summary>
internal static class ewy { public static PixelBlockCursor Search(RasterDataset dataset, RasterFilter filter) => dataset.Search(filter); }
/// <summary>
/// Allocates through HandleAllocator for the given object and count.
/// </summary>
internal static class esu { public static IntPtr Allocate(RefCountedNativeObject nativeObject, int count) => HandleAllocator.Allocate(nativeObject, count); }
internal static partial class RasterCatalogFactory { public static RasterDataset Create(IntPtr handle) => new RasterCatalog(handle); }
internal static partial class NativeRasterDatasetFactory { public static NativeRasterDataset Create(IntPtr handle) => new NativeRasterDataset(handle); }
/// <summary>
/// Creates a raster dataset through one bridge call.
/// </summary>
internal static class exa
{
    /// <summary>
    /// Fifteen arguments follow the bridge and are forwarded in order. The resolution and extent
    /// are six doubles of one type, so their order has to match at both ends.
    /// </summary>
    public static IntPtr RasterDatasetCreate(NativeEngineBridge bridge, IntPtr handle, string name, Workspace workspace, double resX, double resY, double xMin, double yMin, double xMax, double yMax, int format, int width, int height, double noData, SpatialReference spatialReference)
        => bridge.RasterDatasetCreate(handle, name, workspace, resX, resY, xMin, yMin, xMax, yMax, format, width, height, noData, spatialReference);
}
/// <summary>
/// Asks whether a pyramid can be built; exd builds one.
/// </summary>
internal static class exb { public static bool RasterDatasetCanCreatePyramid(NativeEngineBridge bridge, RasterDataset dataset) => bridge.RasterDatasetCanCreatePyramid(dataset); }
/// <summary>
/// Returns the pyramid as a raw handle, which exe can wrap with RasterDataset.FromHandle.
/// </summary>
internal static class exd { public static IntPtr RasterDatasetCreatePyramid(NativeEngineBridge bridge, RasterDataset dataset, RefCountedNativeHandle context, string pyramidDirectory) => bridge.RasterDatasetCreatePyramid(dataset, context, pyramidDirectory); }
internal static class exe { public static RasterDataset FromHandle(IntPtr handle) => RasterDataset.FromHandle(handle); }
/// <summary>
/// Builds the pyramid through the dataset's own CreatePyramid, passing the cancellation token
/// along.
/// </summary>
internal static class exf { public static RasterDataset CreatePyramid(RasterDataset dataset, string pyramidDirectory, System.Threading.CancellationToken cancellationToken) => dataset.CreatePyramid(pyramidDirectory, cancellationToken); }
internal static class exg
{
    /// <summary>
    /// Opens a dataset from a path and pyramid directory with an extent and spatial reference,
    /// returning a raw handle.
    /// </summary>
    public static IntPtr RasterDatasetOpen(NativeEngineBridge bridge, string path, string pyramidDirectory, double xMin, double yMin, double xMax, double yMax, SpatialReference spatialReference)
        => bridge.RasterDatasetOpen(path, pyramidDirectory, xMin, yMin, xMax, yMax, spatialReference);
}
/// <summary>
/// The ECW and MrSID switches are get and set pairs that take no dataset, so they apply to the
/// bridge as a whole.
/// </summary>
internal static class exh { public static bool RasterDatasetGetECWEnabled(NativeEngineBridge bridge) => bridge.RasterDatasetGetECWEnabled(); }
internal static class exi { public static void RasterDatasetSetECWEnabled(NativeEngineBridge bridge, bool value) => bridge.RasterDatasetSetECWEnabled(value); }
/// <summary>
/// The ECW library path is a string getter and setter pair passed through the bridge.
/// </summary>
internal static class exj { public static string RasterDatasetGetECWLibraryPath(NativeEngineBridge bridge) => bridge.RasterDatasetGetECWLibraryPath(); }
internal static class exk { public static void RasterDatasetSetECWLibraryPath(NativeEngineBridge bridge, string value) => bridge.RasterDatasetSetECWLibraryPath(value); }
/// <summary>
/// The MrSID enabled pair mirrors the ECW pair.
/// </summary>
internal static class exl { public static bool RasterDatasetGetMrSIDEnabled(NativeEngineBridge bridge) => bridge.RasterDatasetGetMrSIDEnabled(); }
internal static class exm { public static void RasterDatasetSetMrSIDEnabled(NativeEngineBridge bridge, bool value) => bridge.RasterDatasetSetMrSIDEnabled(value); }
/// <summary>
/// The MrSID library path pair mirrors the ECW path pair.
/// </summary>
internal static class exn { public static string RasterDatasetGetMrSIDLibraryPath(NativeEngineBridge bridge) => bridge.RasterDatasetGetMrSIDLibraryPath(); }
internal static class exo { public static void RasterDatasetSetMrSIDLibraryPath(NativeEngineBridge bridge, string value) => bridge.RasterDatasetSetMrSIDLibraryPath(value); }
