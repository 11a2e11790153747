/*
 * Forwards the geometry folder's engine calls (geometry building and editing, spatial references,
 * projection, topology, units and clipping) to the engine bridge, and turns the raw results into
 * managed objects. The wrappers in the Geometry namespace fetch the bridge from
 * NativeRuntime.GetBridge() on every call; those in NativeGeometry and in the nested classes of
 * NativeMethods take it as their first parameter. Arguments pass through unchanged, or packed into
 * arrays in a few places. Handles come back as IntPtr and become Geometry objects through ToClass,
 * which maps a zero handle to null. Extents come back as [xMin, yMin, xMax, yMax] arrays and
 * become envelopes through ToEnvelope. None of these classes has fields, so any state lives in the
 * bridge.
 */
using System;
using System.Linq;
using Alravex.eLiteMap.Engine;

namespace Alravex.eLiteMap.Geometry
{
    /// <summary>
    /// The geometry entries under the names Geometry.cs calls them by. The geometry block of the
    /// bridge (NativeEngineBridge.7.cs) lists its entries in the order Geometry.cs calls them, so
    /// each name below is the wrapper at its place in that order.
    /// </summary>
    internal static class NativeImport
    {
        public static int geometry_destroy(Geometry geometry, IntPtr ptr) => NativeRuntime.GetBridge().DestroyGeometry(ptr);  // the handle alone names the native geometry

        // The only (int, bool, bool) entry of the bridge: geometry type, Z flag, M flag.
        public static IntPtr geometry_create(GeometryType type, bool hasZs, bool hasMs) => NativeRuntime.GetBridge().CreateObjectHandle((int)type, hasZs, hasMs);

        /// <summary>
        /// Uses the same bridge call that geometry_get_parts uses to size its array, so both agree
        /// for a geometry that does not change between the two calls.
        /// </summary>
        public static int geometry_get_part_count(Geometry geometry) => NativeRuntime.GetBridge().GetSizeInt(geometry);

        /// <summary>
        /// The block reads the parts one by one (GetIntByIndex); null when there are none.
        /// </summary>
        public static int[] geometry_get_parts(Geometry geometry)
        {
            // The bridge is fetched once and captured by the lambda below, so the count and every
            // per-part read go through the same instance.
            var bridge = NativeRuntime.GetBridge();
            var count = bridge.GetSizeInt(geometry);
            // A count of zero or less gives null, not an empty array, so callers must check for
            // null. A count of 3 reads indices 0, 1 and 2 into a three-element array, and ToArray
            // runs all the reads before returning.
            return count > 0 ? Enumerable.Range(0, count).Select(i => bridge.GetIntByIndex2(geometry, i)).ToArray() : null;
        }

        /// <summary>
        /// The count goes to the bridge as given, and whatever that call returns is not passed on
        /// to the caller.
        /// </summary>
        public static void geometry_resize_parts(Geometry geometry, int count) => NativeRuntime.GetBridge().GetIntByOffset(geometry, count);

        /// <summary>
        /// The part index and size go to the bridge in that order, and nothing is returned.
        /// </summary>
        public static void geometry_set_part(Geometry geometry, int part, int size) => NativeRuntime.GetBridge().SetIntPair2(geometry, part, size);

        /// <summary>
        /// Reads the point count, which is separate from the part count above.
        /// </summary>
        public static int geometry_get_point_count(Geometry geometry) => NativeRuntime.GetBridge().GetIntCount(geometry);

        public static Point[] geometry_get_points(Geometry geometry) => NativeRuntime.GetBridge().GetPointBuffer(geometry);

        /// <summary>
        /// The array, start and count are handed over together, and nothing here checks start and
        /// count against the array length.
        /// </summary>
        public static void geometry_set_points(Geometry geometry, Point[] points, int start, int count) => NativeRuntime.GetBridge().SetPointArray(geometry, points, start, count);

        /// <summary>
        /// The array this returns is what ToEnvelope reads as [xMin, yMin, xMax, yMax].
        /// </summary>
        public static double[] geometry_get_extent(Geometry geometry) => NativeRuntime.GetBridge().GetEnvelopeValues(geometry);

        public static void geometry_add_point(Geometry geometry, double x, double y) => NativeRuntime.GetBridge().SetDoublePair(geometry, x, y);

        /// <summary>
        /// Takes the same x and y as geometry_add_point plus a part index, and returns the bridge's
        /// bool result unchanged.
        /// </summary>
        public static bool geometry_add_part_point(Geometry geometry, double x, double y, int part) => NativeRuntime.GetBridge().TestDoubles(geometry, x, y, part);

        /// <summary>
        /// The index is passed unchanged and is not checked against geometry_get_point_count here.
        /// </summary>
        public static bool geometry_insert_point(Geometry geometry, double x, double y, int index) => NativeRuntime.GetBridge().TestDoublesAlt(geometry, x, y, index);

        public static bool geometry_set_point(Geometry geometry, double x, double y, int index) => NativeRuntime.GetBridge().TestBoundsFlag(geometry, x, y, index);

        /// <summary>
        /// Passes the part before the index within that part, the same order
        /// geometry_remove_part_point uses.
        /// </summary>
        public static bool geometry_set_part_point(Geometry geometry, double x, double y, int part, int index) => NativeRuntime.GetBridge().TestBoundsRange(geometry, x, y, part, index);

        public static bool geometry_remove_point(Geometry geometry, int index) => NativeRuntime.GetBridge().TestIndexFlag(geometry, index);

        public static bool geometry_remove_part_point(Geometry geometry, int part, int index) => NativeRuntime.GetBridge().TestIndexRange(geometry, part, index);

        public static byte[] geometry_export_to_wkb(Geometry geometry) => NativeRuntime.GetBridge().GetRawHandleBytes(geometry);

        /// <summary>
        /// The handle comes back raw; wrapping it with ToClass maps a zero handle to null.
        /// </summary>
        public static IntPtr geometry_create_with_wkb(byte[] wkb) => NativeRuntime.GetBridge().OpenFromBytes(wkb);

        /// <summary>
        /// Returns nothing, so any result has to come through the geometry argument. The parameter
        /// order (source, geometry, destination, context) matches Geometries.Project for
        /// geometries.
        /// </summary>
        public static void geometry_project(SpatialReference source, Geometry geometry, SpatialReference destination, SpatialReferenceContext context) => NativeRuntime.GetBridge().ProjectGeometry(source, geometry, destination, context);

        /// <summary>
        /// Gives a new handle rather than a managed object; ToClass wraps it.
        /// </summary>
        public static IntPtr geometry_clone(Geometry geometry) => NativeRuntime.GetBridge().GetBlobHandle(geometry);

        /// <summary>
        /// Gives the type as an int, the same numbering geometry_create takes when it casts
        /// GeometryType to int.
        /// </summary>
        public static int geometry_get_type(Geometry geometry) => NativeRuntime.GetBridge().GetGeometryType(geometry);

        // The flag selects M (true) or Z (false), as in the extent and set calls.
        public static bool geometry_get_has_zs(Geometry geometry, bool m) => NativeRuntime.GetBridge().SetBlobFlag(geometry, m);

        /// <summary>
        /// The false flag selects Z values, following the convention in the comment above
        /// geometry_get_has_zs.
        /// </summary>
        public static double[] geometry_get_zs(Geometry geometry) => NativeRuntime.GetBridge().GetDoubleArrayFlag(geometry, false);

        /// <summary>
        /// The true flag selects M values.
        /// </summary>
        public static double[] geometry_get_ms(Geometry geometry) => NativeRuntime.GetBridge().GetDoubleArrayFlag(geometry, true);

        /// <summary>
        /// The m flag follows the same rule: true for M, false for Z.
        /// </summary>
        public static double[] geometry_get_extent_extrema(Geometry geometry, bool m) => NativeRuntime.GetBridge().GetDoubleArrayByFlag(geometry, m);

        public static void geometry_open(Geometry geometry) => NativeRuntime.GetBridge().ResetCursor(geometry);

        public static void geometry_close(Geometry geometry) => NativeRuntime.GetBridge().ResetIndex(geometry);

        /// <summary>
        /// Gives a new handle and does not change the input; epsilon is passed unchanged.
        /// </summary>
        public static IntPtr geometry_generalize(Geometry geometry, double epsilon) => NativeRuntime.GetBridge().SetScaleValue(geometry, epsilon);

        /// <summary>
        /// The values array is written as Z when m is false and as M when m is true.
        /// </summary>
        public static void geometry_set_zs(Geometry geometry, double[] values, bool m) => NativeRuntime.GetBridge().SetDoubleArray(geometry, values, m);

        public static bool geometry_is_valid(Geometry geometry) => NativeRuntime.GetBridge().IsFlagOne(geometry);

        public static bool geometry_is_clockwise(Geometry geometry) => NativeRuntime.GetBridge().IsFlagTwo(geometry);

        public static void geometry_set_polygon_orientation(Geometry geometry, bool clockwise) => NativeRuntime.GetBridge().SetFlagValue(geometry, clockwise);

        /// <summary>
        /// Returns untyped objects, so the caller casts each element.
        /// </summary>
        public static object[] geometry_explode(Geometry geometry) => NativeRuntime.GetBridge().GetObjectList(geometry);

        public static double geometry_calc_direction(Geometry geometry) => NativeRuntime.GetBridge().GetDoubleValue19(geometry);

        public static bool geometry_is_surface(Geometry geometry) => NativeRuntime.GetBridge().IsFlagThree(geometry);

        /// <summary>
        /// Both the planar and the geodesic case go through this one call; the geodesic flag and
        /// the spatial reference decide which one the bridge does.
        /// </summary>
        public static IntPtr geometry_densify(Geometry geometry, SpatialReference spref, bool geodesic, double maxSegmentLength) => NativeRuntime.GetBridge().DensifyGeometry(geometry, spref, geodesic, maxSegmentLength);

        public static Geometry geometry_convexhull(Point[] points, SpatialReference spref)
        {
            // The points are converted with Point.ToCoordinateArray before the call. A zero handle
            // makes ToClass give null, and the null-conditional then skips SetSpatialReference, so
            // the caller gets null. Otherwise spref is set on the hull, and what
            // SetSpatialReference returns becomes the result.
            return NativeRuntime.GetBridge().GeometryConvexHull(Point.ToCoordinateArray(points), spref).ToClass<Geometry>()?.SetSpatialReference(spref);
        }
    }

    /// <summary>
    /// The spatial-reference entries under the names SpatialReference.cs calls them by (the
    /// spatial-reference block at the end of NativeEngineBridge.8.cs, in the same order).
    /// </summary>
    internal static class Geometries
    {
        /// <summary>
        /// Takes the definition text and returns a handle, not a SpatialReference object.
        /// </summary>
        public static IntPtr FromProj4(string proj4) => NativeRuntime.GetBridge().GetHandleByName(proj4);

        /// <summary>
        /// The wkid goes to the bridge unchanged, and the result is a handle.
        /// </summary>
        public static IntPtr Export(int wkid) => NativeRuntime.GetBridge().GetHandleByIndex(wkid);

        public static IntPtr FromStream(IntPtr stream) => NativeRuntime.GetBridge().GetHandleByAddress(stream);

        public static string ToWKT(SpatialReference sr) => NativeRuntime.GetBridge().GetObjectTypeName(sr);

        public static int GetEpsgCode(SpatialReference sr) => NativeRuntime.GetBridge().GetObjectTypeCode(sr);

        public static string ToEsriWKT(SpatialReference sr) => NativeRuntime.GetBridge().GetObjectSource(sr);

        public static string ToProj4(SpatialReference sr) => NativeRuntime.GetBridge().GetObjectTarget(sr);

        /// <summary>
        /// Routes through ToProj4, so both methods always return the same string.
        /// </summary>
        public static string ExportToProj4(SpatialReference sr) => ToProj4(sr);

        public static bool IsProjection(SpatialReference sr) => NativeRuntime.GetBridge().IsObjectEmpty(sr);

        public static int GetLatestEpsgCode(SpatialReference sr) => NativeRuntime.GetBridge().GetObjectElementCount(sr);

        public static IntPtr GetHandle(SpatialReference sr) => NativeRuntime.GetBridge().GetObjectElementHandle(sr);

        /// <summary>
        /// Passes three shifts, three rotations and a scale factor in that order, and returns a new
        /// handle.
        /// </summary>
        public static IntPtr ApplyTransformation(SpatialReference sr, double dx, double dy, double dz, double rx, double ry, double rz, double m) => NativeRuntime.GetBridge().ComputeObjectMatrix(sr, dx, dy, dz, rx, ry, rz, m);

        public static int[] GetAllEpsgCodesAsArray() => NativeRuntime.GetBridge().GetSessionIds();

        public static object[] AreaOfUse(SpatialReference sr) => NativeRuntime.GetBridge().ReadObjectList(sr);

        public static void ApplyAxisOrderings(SpatialReference sr, Geometry geometry, bool forward) => NativeRuntime.GetBridge().LinkObjects(sr, geometry, forward);

        public static string GetName(SpatialReference sr) => NativeRuntime.GetBridge().GetObjectUri(sr);

        public static int GetUnits(SpatialReference sr) => NativeRuntime.GetBridge().GetObjectHash(sr);

        /// <summary>
        /// Packs x and y into a two-element array for the same bridge call as the array overload,
        /// so (10, 20) is sent as [10, 20].
        /// </summary>
        public static double[] Project(SpatialReference source, double x, double y, SpatialReference dest, SpatialReferenceContext context) => NativeRuntime.GetBridge().ProjectCoordinates(source, new[] { x, y }, dest, context);

        /// <summary>
        /// The coordinates are interleaved as [x0, y0, x1, y1, ...], the layout FlattenCoordinates
        /// reads back.
        /// </summary>
        public static double[] Project(SpatialReference source, double[] coordinates, SpatialReference dest, SpatialReferenceContext context) => NativeRuntime.GetBridge().ProjectCoordinates(source, coordinates, dest, context);

        /// <summary>
        /// Uses a separate bridge entry that takes the four extent values rather than a coordinate
        /// array.
        /// </summary>
        public static double[] Project(SpatialReference source, double xMin, double yMin, double xMax, double yMax, SpatialReference dest, SpatialReferenceContext context) => NativeRuntime.GetBridge().ProjectExtent(source, xMin, yMin, xMax, yMax, dest, context);

        public static void Project(SpatialReference source, Geometry geometry, SpatialReference dest, SpatialReferenceContext context) => NativeRuntime.GetBridge().ProjectGeometry(source, geometry, dest, context);

        /// <summary>
        /// This overload does not call the bridge here; it hands the point to the source
        /// reference's own Project.
        /// </summary>
        public static Point Project(SpatialReference source, Point point, SpatialReference dest, SpatialReferenceContext context) => source.Project(point, dest, context);

        /// <summary>
        /// Takes the box bounds in the order west, south, east, north, which differs from the xMin,
        /// yMin, xMax, yMax order of the extent overload.
        /// </summary>
        public static object[] EnumerateOperationsAsArray(SpatialReference source, SpatialReference target, double west, double south, double east, double north) => NativeRuntime.GetBridge().EnumerateOperations(source, target, west, south, east, north);

        /// <summary>
        /// [x0, y0, x1, y1, ...] back to points.
        /// </summary>
        public static Point[] FlattenCoordinates(double[] coordinates)
        {
            // Integer division drops a trailing odd value, so [1, 2, 3, 4, 5] gives (1, 2) and (3,
            // 4). An empty array gives no points, and a null array throws when Length is read.
            return Enumerable.Range(0, coordinates.Length / 2).Select(i => new Point(coordinates[2 * i], coordinates[2 * i + 1])).ToArray();
        }

        /// <summary>
        /// [xMin, yMin, xMax, yMax] as an envelope in the given reference.
        /// </summary>
        public static Envelope FlattenCoordinates(this double[] extent, SpatialReference spref)
        {
            // Delegates to ToEnvelope, so a null extent gives a null envelope.
            return extent.ToEnvelope(spref);
        }
    }

    /// <summary>
    /// Envelope projection, as SpatialReference.Project(Envelope) does it.
    /// </summary>
    internal static class GeometryProjection
    {
        /// <summary>
        /// The geometry-level Project routes envelopes through the source reference's own Project.
        /// </summary>
        public static Envelope Project(SpatialReference source, Envelope envelope, SpatialReference destination, SpatialReferenceContext context) => source.Project(envelope, destination, context);

        /// <summary>
        /// Without a source reference nothing is transformed; the copy takes the destination, as
        /// Geometry.Project does.
        /// </summary>
        public static Envelope Project(Envelope envelope, SpatialReference destination) => new Envelope(envelope, destination);
    }

    /// <summary>
    /// The geometry helpers TopologicalOperator and Utilities call.
    /// </summary>
    internal static class GeometryEngine
    {
        /// <summary>
        /// A zero handle gives null.
        /// </summary>
        public static Geometry CreateGeometryFromNativePointer(IntPtr ptr) => ptr.ToClass<Geometry>();

        /// <summary>
        /// The reference is held only by the managed wrapper.
        /// </summary>
        public static void SetSpatialReferenceNonNative(Geometry geometry, SpatialReference spref)
        {
            // A null geometry is ignored instead of causing an exception.
            if (geometry != null)
                geometry.SpatialReference = spref;
        }

        /// <summary>
        /// The parts array marks where each part begins in points; the overload below builds the
        /// geometry from points alone.
        /// </summary>
        public static Geometry CreateGeometryFromPoints(GeometryType type, Point[] points, int[] parts, SpatialReference sr, bool hasZ, bool hasM) => new Geometry(type, points, parts, sr, hasZ, hasM);

        public static Geometry CreateGeometryFromPoints(GeometryType type, Point[] points, SpatialReference sr, bool hasZ, bool hasM) => new Geometry(type, points, sr, hasZ, hasM);
    }

    /// <summary>
    /// The clipper entries (after the topological block of NativeEngineBridge.7.cs).
    /// </summary>
    internal static class NativeGeometry
    {
        /// <summary>
        /// Builds the clipper from a geometry; the handle is returned raw.
        /// </summary>
        public static IntPtr CreateClipper(NativeEngineBridge bridge, Geometry geometry) => bridge.GetHandleByKey(geometry);

        /// <summary>
        /// Contains and Intersects go to different bridge entries and test the clipper against an
        /// envelope.
        /// </summary>
        public static bool Clipper_Contains(NativeEngineBridge bridge, Clipper clipper, Envelope envelope) => bridge.SetEnvelope(clipper, envelope);

        public static bool Clipper_Intersects(NativeEngineBridge bridge, Clipper clipper, Envelope envelope) => bridge.TestEnvelope(clipper, envelope);

        /// <summary>
        /// The envelope in the given reference; as it is when either reference is missing.
        /// </summary>
        public static Envelope AsSRObject(Envelope envelope, SpatialReference spref)
        {
            // When spref is given, the envelope must not be null, because its SpatialReference is
            // read. Unlike CoordinateConversionUtil.ConvertEnvelope, this returns what Project
            // gives instead of writing into the argument, and it projects even when both
            // references are already equal. When it does not project, the caller gets the same
            // instance back.
            return spref != null && envelope.SpatialReference != null ? envelope.Project(spref) : envelope;
        }
    }

    /// <summary>
    /// Turns raw engine results, handles and extent arrays, into managed geometry objects.
    /// </summary>
    internal static class GeometryHandleExtensions
    {
        /// <summary>
        /// Wraps a geometry handle the caller owns; zero gives null.
        /// </summary>
        public static T ToClass<T>(this IntPtr ptr) where T : Geometry
        {
            // Every non-zero handle is wrapped in a new Geometry object.
            return ptr == IntPtr.Zero ? null : (T)new Geometry(ptr);
        }

        /// <summary>
        /// [xMin, yMin, xMax, yMax] as an envelope; null when the engine gives no extent.
        /// </summary>
        public static Envelope ToEnvelope(this double[] extent, SpatialReference spref)
        {
            // Reads exactly four entries: [0, 0, 10, 5] gives xMin 0, yMin 0, xMax 10, yMax 5.
            // Entries past the fourth are ignored, and fewer than four throws
            // IndexOutOfRangeException.
            return extent == null ? null : new Envelope(extent[0], extent[1], extent[2], extent[3], spref);
        }
    }

    /// <summary>
    /// Envelopes read from engine extents.
    /// </summary>
    internal static class EnvelopeFactory
    {
        /// <summary>
        /// The same conversion as ToEnvelope, null included.
        /// </summary>
        public static Envelope FromHandle(double[] extent, SpatialReference spref) => extent.ToEnvelope(spref);
    }
}

/// <summary>
/// The engine entries of the geometry folder under the names its files call them by. Other
/// folders add their own nested classes in their own parts.
/// </summary>
internal static partial class NativeMethods
{
    /// <summary>
    /// These wrappers take the bridge as a parameter instead of fetching it, so the caller decides
    /// which bridge instance runs them.
    /// </summary>
    internal static class TopologicalOperator
    {
        /// <summary>
        /// Distance from the point (x, y) to the geometry comes back as an array, while the
        /// geometry-to-geometry overload returns a single double.
        /// </summary>
        public static double[] Distance(NativeEngineBridge bridge, double x, double y, Alravex.eLiteMap.Geometry.Geometry geometry) => bridge.GetDoubleArrayAt(x, y, geometry);

        public static double[] Centroid(NativeEngineBridge bridge, Alravex.eLiteMap.Geometry.Geometry geometry) => bridge.GetDoubleHandle(geometry);

        public static bool IsInsidePolygon(NativeEngineBridge bridge, double x, double y, Alravex.eLiteMap.Geometry.Geometry polygon) => bridge.TestRangeFlag(x, y, polygon);

        public static IntPtr Simplify(NativeEngineBridge bridge, Alravex.eLiteMap.Geometry.Geometry geometry) => bridge.GetHandleValue(geometry);

        /// <summary>
        /// Planar length takes no reference or units; the geodesic form below needs both, with the
        /// units given as an int code.
        /// </summary>
        public static double Length(NativeEngineBridge bridge, Alravex.eLiteMap.Geometry.Geometry geometry) => bridge.GetDoubleValueAlt(geometry);

        public static double GeodesicLength(NativeEngineBridge bridge, Alravex.eLiteMap.Geometry.Geometry geometry, Alravex.eLiteMap.Geometry.SpatialReference sr, int units) => bridge.GeodesicLength(geometry, sr, units);

        public static double Area(NativeEngineBridge bridge, Alravex.eLiteMap.Geometry.Geometry geometry) => bridge.GetDoubleValueThird(geometry);

        /// <summary>
        /// Takes the same extra arguments as GeodesicLength: a spatial reference and an int unit
        /// code.
        /// </summary>
        public static double GeodesicArea(NativeEngineBridge bridge, Alravex.eLiteMap.Geometry.Geometry geometry, Alravex.eLiteMap.Geometry.SpatialReference sr, int units) => bridge.GeodesicArea(geometry, sr, units);

        public static double[] LabelPoint(NativeEngineBridge bridge, Alravex.eLiteMap.Geometry.Geometry geometry) => bridge.GetDoubleHandleAlt(geometry);

        public static double Distance(NativeEngineBridge bridge, Alravex.eLiteMap.Geometry.Geometry left, Alravex.eLiteMap.Geometry.Geometry right) => bridge.GeometryDistance(left, right);

        public static double GeodesicDistance(NativeEngineBridge bridge, Alravex.eLiteMap.Geometry.Geometry left, Alravex.eLiteMap.Geometry.Geometry right, Alravex.eLiteMap.Geometry.SpatialReference sr, int units) => bridge.GeodesicDistance(left, right, sr, units);

        /// <summary>
        /// The relation is an int code that goes to the bridge unchanged, with left and right kept
        /// in their order.
        /// </summary>
        public static bool HasRelation(NativeEngineBridge bridge, Alravex.eLiteMap.Geometry.Geometry left, Alravex.eLiteMap.Geometry.Geometry right, int relation) => bridge.HasRelation(left, right, relation);

        /// <summary>
        /// The clipper is always passed first. Operand order matters for Difference, where swapping
        /// the two gives a different set.
        /// </summary>
        public static IntPtr Intersect(NativeEngineBridge bridge, Alravex.eLiteMap.Geometry.Geometry clipper, Alravex.eLiteMap.Geometry.Geometry geometry) => bridge.IntersectGeometries(clipper, geometry);

        public static IntPtr Union(NativeEngineBridge bridge, Alravex.eLiteMap.Geometry.Geometry clipper, Alravex.eLiteMap.Geometry.Geometry geometry) => bridge.UniteGeometries(clipper, geometry);

        public static IntPtr Difference(NativeEngineBridge bridge, Alravex.eLiteMap.Geometry.Geometry clipper, Alravex.eLiteMap.Geometry.Geometry geometry) => bridge.SubtractGeometries(clipper, geometry);

        public static IntPtr Xor(NativeEngineBridge bridge, Alravex.eLiteMap.Geometry.Geometry clipper, Alravex.eLiteMap.Geometry.Geometry geometry) => bridge.XorGeometries(clipper, geometry);

        /// <summary>
        /// The distance is in the geometry's own units; GeodesicBuffer below takes meters and a
        /// spatial reference instead.
        /// </summary>
        public static IntPtr Buffer(NativeEngineBridge bridge, Alravex.eLiteMap.Geometry.Geometry geometry, double distance) => bridge.SetDoubleHandle(geometry, distance);

        public static IntPtr GeodesicBuffer(NativeEngineBridge bridge, Alravex.eLiteMap.Geometry.Geometry geometry, Alravex.eLiteMap.Geometry.SpatialReference sr, double distanceInMeters) => bridge.GeodesicBuffer(geometry, sr, distanceInMeters);

        /// <summary>
        /// The flag is kept in the bridge passed in, not in this class, so reads and writes only
        /// match when they use the same bridge.
        /// </summary>
        public static bool GetHighPrecision(NativeEngineBridge bridge) => bridge.IsEmptyState();

        public static void SetHighPrecision(NativeEngineBridge bridge, bool value) => bridge.SetFlagOff(value);
    }

    /// <summary>
    /// The unit block of NativeEngineBridge.8.cs, in the order UnitConverter.cs calls it.
    /// </summary>
    internal static class UnitConverter
    {
        /// <summary>
        /// Units are int codes here and in ConvertArea; the value is converted from fromUnits to
        /// toUnits.
        /// </summary>
        public static double ConvertLength(NativeEngineBridge bridge, double value, int fromUnits, int toUnits) => bridge.ScaleValue(value, fromUnits, toUnits);

        public static double ConvertArea(NativeEngineBridge bridge, double value, int fromUnits, int toUnits) => bridge.ConvertValue(value, fromUnits, toUnits);

        /// <summary>
        /// Gives an area unit code from a linear unit code.
        /// </summary>
        public static int GetAreaUnitByLinearUnit(NativeEngineBridge bridge, int unit) => bridge.NormalizeIndex(unit);

        /// <summary>
        /// The arguments are latitude first, then longitude. This is the reverse of Point3, whose X
        /// is longitude and Y is latitude.
        /// </summary>
        public static double CalcRadiansDistance(NativeEngineBridge bridge, double lat0, double long0, double lat1, double long1) => bridge.BlendValues(lat0, long0, lat1, long1);

        public static double CalcMetersDistance(NativeEngineBridge bridge, double lat0, double long0, double lat1, double long1) => bridge.InterpolateValues(lat0, long0, lat1, long1);

        /// <summary>
        /// The result is untyped, so the caller casts each element.
        /// </summary>
        public static object[] TranslateDecimalDegrees(NativeEngineBridge bridge, double decimalDegrees) => bridge.WrapScalarArray(decimalDegrees);
    }

    internal static class EnvelopeExtension
    {
        /// <summary>
        /// A null envelope gives null, not false; otherwise the four bounds are sent separately.
        /// </summary>
        public static bool? IsNull(NativeEngineBridge bridge, Alravex.eLiteMap.Geometry.Envelope envelope) => envelope == null ? (bool?)null : bridge.IsNullExtent(envelope.XMin, envelope.YMin, envelope.XMax, envelope.YMax);
    }

    /// <summary>
    /// Returns untyped objects that the caller must cast.
    /// </summary>
    public static object[] Triangulate(NativeEngineBridge bridge, Alravex.eLiteMap.Geometry.Geometry geometry) => bridge.GetObjectListAlt(geometry);

    // The projection entries at the end of the geometry block of NativeEngineBridge.7.cs.
    public static IntPtr proj_create(NativeEngineBridge bridge, string definition, bool isFile) => bridge.OpenByKey(definition, isFile);

    /// <summary>
    /// The int kind goes to the bridge unchanged, and the name comes back as a string.
    /// </summary>
    public static string proj_get_name(NativeEngineBridge bridge, Alravex.eLiteMap.Geometry.SpatialReferenceOperation op, int kind) => bridge.GetStringAt5(op, kind);

    /// <summary>
    /// Returns a handle; the bool is passed to the bridge unchanged.
    /// </summary>
    public static IntPtr proj_get_crs(NativeEngineBridge bridge, Alravex.eLiteMap.Geometry.SpatialReferenceOperation op, bool source) => bridge.GetHandleAt(op, source);

    public static object[] proj_get_area_of_use(NativeEngineBridge bridge, Alravex.eLiteMap.Geometry.SpatialReferenceOperation op) => bridge.GetObjectsAt(op);

    /// <summary>
    /// Returns a new handle and does not change the given operation.
    /// </summary>
    public static IntPtr proj_invert(NativeEngineBridge bridge, Alravex.eLiteMap.Geometry.SpatialReferenceOperation op) => bridge.GetHandleNext(op);

    /// <summary>
    /// Takes nothing but the bridge and returns a new context handle.
    /// </summary>
    public static IntPtr proj_create_operation_factory_context(NativeEngineBridge bridge) => bridge.GetHandleLast();

    /// <summary>
    /// The source reference comes before the target, in the same order EnumerateOperationsAsArray
    /// uses.
    /// </summary>
    public static IntPtr proj_create_crs_to_crs_from_pj(NativeEngineBridge bridge, Alravex.eLiteMap.Geometry.SpatialReference source, Alravex.eLiteMap.Geometry.SpatialReference target) => bridge.CreateOperation(source, target);

    /// <summary>
    /// Adds the operation to the context and returns nothing.
    /// </summary>
    public static void proj_operation_factory_context_set_extent(NativeEngineBridge bridge, Alravex.eLiteMap.Geometry.SpatialReferenceContext context, Alravex.eLiteMap.Geometry.SpatialReferenceOperation op) => bridge.AddContextOperation(context, op);

    /// <summary>
    /// Returns a new handle for the combined contexts.
    /// </summary>
    public static IntPtr proj_operation_factory_context_combine(NativeEngineBridge bridge, Alravex.eLiteMap.Geometry.SpatialReferenceContext context, Alravex.eLiteMap.Geometry.SpatialReferenceContext other) => bridge.CombineContexts(context, other);

    /// <summary>
    /// Returns the context's operations as untyped objects.
    /// </summary>
    public static object[] proj_operation_factory_context_get_extent(NativeEngineBridge bridge, Alravex.eLiteMap.Geometry.SpatialReferenceContext context) => bridge.GetContextOperations(context);
}
