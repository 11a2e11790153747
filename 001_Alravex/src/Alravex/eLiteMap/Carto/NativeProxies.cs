/*
 * Wraps single engine and geodatabase calls in small static classes, each holding one public
 * static method. Engine proxies take the NativeEngineBridge first and forward the remaining
 * arguments, in order, to the bridge method of the same name, returning its result unchanged. The
 * rest call a member of Table, QueryFilter, DisplayTable or FieldInfo, an IntPtr extension, or
 * LINQ over a table's fields. All are declared in the global namespace, so the using directives
 * above supply their types.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Alravex.eLiteMap.Engine;
using Alravex.eLiteMap.Geodatabase;
using Alravex.eLiteMap.Geometry;

// The short static proxies of the Carto classes. A proxy that takes the engine instance is one call
// of the bridge wrapper of its shape, from the run of wrappers that serves its class; the others
// stand for a member of the managed geodatabase classes.

// DisplayTable: the engine entries in NativeEngineBridge.6.cs lines 82-234 and, for the time
// filter, NativeEngineBridge.3.cs lines 471-530.
internal static class Marker115 { public static IntPtr GetPointerValue5(NativeEngineBridge bridge) => bridge.GetPointerValue5(); }
/// <summary>
/// The first of several string getter and setter pairs on the table, each pair served by its own
/// bridge method.
/// </summary>
internal static class Marker116 { public static string GetStringValue(NativeEngineBridge bridge, NativeObject table) => bridge.GetStringValue(table); }
internal static class Marker117 { public static void SetStringValue(NativeEngineBridge bridge, NativeObject table, string value) => bridge.SetStringValue(table, value); }
internal static class Marker118 { public static string GetStringValue42(NativeEngineBridge bridge, NativeObject table) => bridge.GetStringValue42(table); }
internal static class Marker119 { public static void SetStringValue4(NativeEngineBridge bridge, NativeObject table, string value) => bridge.SetStringValue4(table, value); }
/// <summary>
/// Reads a string for a single row, chosen by its long object id.
/// </summary>
internal static class Marker120 { public static string GetStringByKey(NativeEngineBridge bridge, NativeObject table, long oid) => bridge.GetStringByKey(table, oid); }
/// <summary>
/// An int that can only be read; there is no setter proxy for it.
/// </summary>
internal static class Marker121 { public static int GetIntValue32(NativeEngineBridge bridge, NativeObject table) => bridge.GetIntValue32(table); }
/// <summary>
/// The table comes back as a handle, and the setter takes a wrapper; the same applies to the table
/// name below.
/// </summary>
internal static class Marker123 { public static IntPtr GetPointerValue6(NativeEngineBridge bridge, NativeObject table) => bridge.GetPointerValue6(table); }
internal static class Marker124 { public static void SetDisplayTableTable(NativeEngineBridge bridge, NativeObject table, NativeObject value) => bridge.SetDisplayTableTable(table, value); }
internal static class Marker125 { public static IntPtr GetPointerValue7(NativeEngineBridge bridge, NativeObject table) => bridge.GetPointerValue7(table); }
internal static class Marker126 { public static void SetDisplayTableTableName(NativeEngineBridge bridge, NativeObject table, NativeObject value) => bridge.SetDisplayTableTableName(table, value); }
/// <summary>
/// The field info goes as a raw pointer rather than a wrapper, keyed by the name string.
/// </summary>
internal static class Marker129 { public static void SetNamedPointerValue(NativeEngineBridge bridge, NativeObject table, string name, IntPtr fieldInfo) => bridge.SetNamedPointerValue(table, name, fieldInfo); }
internal static class Marker130 { public static string GetStringValue22(NativeEngineBridge bridge, NativeObject table) => bridge.GetStringValue22(table); }
internal static class Marker131 { public static void SetStringValue22(NativeEngineBridge bridge, NativeObject table, string value) => bridge.SetStringValue22(table, value); }
/// <summary>
/// The ids cross as one whole long array per call, with no per-element entry.
/// </summary>
internal static class Marker132 { public static long[] GetLongArrayValue(NativeEngineBridge bridge, NativeObject table) => bridge.GetLongArrayValue(table); }
internal static class Marker133 { public static void SetLongArrayValue(NativeEngineBridge bridge, NativeObject table, long[] value) => bridge.SetLongArrayValue(table, value); }
internal static class Marker137 { public static string GetStringValue32(NativeEngineBridge bridge, NativeObject table) => bridge.GetStringValue32(table); }
internal static class Marker138 { public static void SetStringValue3(NativeEngineBridge bridge, NativeObject table, string value) => bridge.SetStringValue3(table, value); }
/// <summary>
/// The flag chooses between the from and to sides; in the setter it comes after the value.
/// </summary>
internal static class Marker139 { public static string GetFormattedText(NativeEngineBridge bridge, NativeObject table, bool from) => bridge.GetFormattedText(table, from); }
internal static class Marker140 { public static void SetFlaggedText(NativeEngineBridge bridge, NativeObject table, string value, bool from) => bridge.SetFlaggedText(table, value, from); }
/// <summary>
/// A plain boolean visibility pair.
/// </summary>
internal static class Marker141 { public static bool IsVisible2(NativeEngineBridge bridge, NativeObject table) => bridge.IsVisible2(table); }
internal static class Marker142 { public static void SetVisible2(NativeEngineBridge bridge, NativeObject table, bool value) => bridge.SetVisible2(table, value); }
/// <summary>
/// Elements of the array may be null, since they are nullable DateTime values.
/// </summary>
internal static class Marker143 { public static DateTime?[] GetDates(NativeEngineBridge bridge, NativeObject table) => bridge.GetDates(table); }
/// <summary>
/// Either bound may be null, and the filter object is passed along with the table.
/// </summary>
internal static class Marker145 { public static void SetDateRange(NativeEngineBridge bridge, NativeObject table, NativeObject filter, DateTime? from, DateTime? to) => bridge.SetDateRange(table, filter, from, to); }
/// <summary>
/// The attachments table comes back as a handle, and its setter takes a wrapper.
/// </summary>
internal static class Marker152 { public static IntPtr GetPointerValue8(NativeEngineBridge bridge, NativeObject table) => bridge.GetPointerValue8(table); }
internal static class Marker153 { public static void SetDisplayTableAttachmentsTable(NativeEngineBridge bridge, NativeObject table, NativeObject value) => bridge.SetDisplayTableAttachmentsTable(table, value); }
/// <summary>
/// The same kind of handle lookup, reached either by int index or by name.
/// </summary>
internal static class Marker156 { public static IntPtr GetPointerValue9(NativeEngineBridge bridge, NativeObject table, int index) => bridge.GetPointerValue9(table, index); }
internal static class Marker159 { public static IntPtr GetPointerValue10(NativeEngineBridge bridge, NativeObject table, string name) => bridge.GetPointerValue10(table, name); }

// DisplayTable: the members of the geodatabase classes it calls.
internal static class eht { public static Table ToTable(IntPtr handle) => handle.ToTable(); }
/// <summary>
/// The fields are passed as a lazy enumerable, enumerated only when AddFields reads them.
/// </summary>
internal static class eyg { public static void AddFields(QueryFilter filter, IEnumerable<Field> fields) => filter.AddFields(fields); }
internal static class fat { public static QueryFilter Clone(QueryFilter filter) => filter.Clone(); }
/// <summary>
/// Returns the row count as a long for the given filter.
/// </summary>
internal static class fae { public static long GetRowCount(Table table, QueryFilter filter) => table.GetRowCount(filter); }
internal static class Marker147 { public static string WhereClause(QueryFilter filter) => filter.WhereClause; }
// The table's filter field goes into every query filter it updates.
internal static class Marker150 { public static string FilterField(Alravex.eLiteMap.Carto.DisplayTable table) => table.FilterField; }
/// <summary>
/// Values are keyed by string, and the long result is returned just as Table.Insert gives it.
/// </summary>
internal static class fah { public static long Insert(Table table, IReadOnlyDictionary<string, object> values, SpatialReferenceContext context) => table.Insert(values, context); }
internal static class fai { public static long InsertOrUpdate(Table table, IEnumerable<string> keyFields, IReadOnlyDictionary<string, object> values, SpatialReferenceContext context) => table.InsertOrUpdate(keyFields, values, context); }
/// <summary>
/// The two Update proxies differ only in how rows are chosen, one by oid and one by where clause,
/// so the class picks the overload.
/// </summary>
internal static class faj { public static void Update(Table table, long oid, IReadOnlyDictionary<string, object> values, SpatialReferenceContext context) => table.Update(oid, values, context); }
internal static class fak { public static void Update(Table table, string whereClause, IReadOnlyDictionary<string, object> values, SpatialReferenceContext context) => table.Update(whereClause, values, context); }
// Table.Update(filter, expressions) edits in the table's own spatial reference.
internal static class Marker155 { public static void Update(Table table, QueryFilter filter, IReadOnlyDictionary<string, string> sqlExpressions, SpatialReferenceContext context) => table.Update(filter, sqlExpressions); }
// The native field info carries the field's name and type itself.
internal static class Marker157 { public static FieldInfo Create(IntPtr handle, Field field) => new FieldInfo(handle); }
/// <summary>
/// The name comparison is ordinal and case-sensitive, so "ID" does not match a field named "id";
/// when nothing matches, the result is null.
/// </summary>
internal static class Marker160 { public static Field FirstOrDefault(Table table, string name) => table.Fields.FirstOrDefault(field => field.Name == name); }
/// <summary>
/// Takes a name where Marker157 takes a Field, for callers that hold only the name.
/// </summary>
internal static class Marker161 { public static FieldInfo Create(IntPtr handle, string name) => new FieldInfo(handle); }  // as Marker157

// MapServiceLayer: no run of wrappers follows its members; each is the next unused wrapper of its
// shape in slice order.
internal static class Marker172 { public static IntPtr GetIntPtrNoArg9(NativeEngineBridge bridge) => bridge.GetIntPtrNoArg9(); }
/// <summary>
/// The service comes back as a handle, and its setter takes a wrapper.
/// </summary>
internal static class Marker173 { public static IntPtr GetHandleFifteen(NativeEngineBridge bridge, NativeObject layer) => bridge.GetHandleFifteen(layer); }
internal static class Marker174 { public static void SetMapServiceLayerService(NativeEngineBridge bridge, NativeObject layer, NativeObject service) => bridge.SetMapServiceLayerService(layer, service); }
// The spatial reference and extent are those of the layer's data source, as for RasterLayer.
internal static class Marker178 { public static IntPtr DataSourceGetSpatialReference(NativeEngineBridge bridge, NativeObject source) => bridge.DataSourceGetSpatialReference(source); }
/// <summary>
/// The extent returns as a bare double array; building an Envelope from it is left to the caller.
/// </summary>
internal static class Marker176 { public static double[] DataSourceGetExtent(NativeEngineBridge bridge, NativeObject source, NativeObject spatialReference) => bridge.DataSourceGetExtent(source, spatialReference); }

// DynamicTextLayoutItem and ImageLayoutItem: the engine entries in NativeEngineBridge.3.cs lines
// 1032-1051 and 1121-1147.
internal static class Marker179 { public static IntPtr GetSelectionHandle(NativeEngineBridge bridge) => bridge.GetSelectionHandle(); }
/// <summary>
/// The footnote is a plain string pair.
/// </summary>
internal static class Marker180 { public static string GetFootnote(NativeEngineBridge bridge, NativeObject item) => bridge.GetFootnote(item); }
internal static class Marker181 { public static void SetFootnote(NativeEngineBridge bridge, NativeObject item, string value) => bridge.SetFootnote(item, value); }
/// <summary>
/// A second entry that takes no arguments and returns a raw handle.
/// </summary>
internal static class Marker182 { public static IntPtr GetLegendHandle(NativeEngineBridge bridge) => bridge.GetLegendHandle(); }
/// <summary>
/// The bytes cross as one whole array per call, and their contents are not interpreted here.
/// </summary>
internal static class Marker183 { public static byte[] GetBytes(NativeEngineBridge bridge, NativeObject item) => bridge.GetBytes(item); }
internal static class Marker184 { public static void SetBytes(NativeEngineBridge bridge, NativeObject item, byte[] value) => bridge.SetBytes(item, value); }
