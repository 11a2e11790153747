/*
 * Maps each GPX operation, from writer creation and metadata access to reading, waypoints and
 * point writing, onto one engine bridge wrapper, passing the arguments straight through in the
 * same order. Every method takes the bridge from its caller, so the class keeps no state and does
 * no checking of its own. Handles come back as raw IntPtr values for callers to wrap. Track points
 * and waypoint positions come back as object arrays instead, which MarshalToPoint turns into a
 * Point.
 */
using System;
using Alravex.eLiteMap.Engine;

namespace Alravex.eLiteMap.GPS
{
    /// <summary>
    /// The GPX entries under the names Writer.cs calls them by. Their wrappers stand together in
    /// NativeEngineBridge.ReadsAndBinds.cs (lines 430-791), in the order of the classes in Writer.cs.
    /// </summary>
    internal static class NativeIO
    {
        /// <summary>
        /// fileName goes first and creator second, and the bridge's writer handle is returned
        /// unwrapped.
        /// </summary>
        public static IntPtr CreateGPXWriter(NativeEngineBridge bridge, string fileName, string creator) => bridge.BindTextPairAlt(fileName, creator);

        public static IntPtr Object_GetMetadata(NativeEngineBridge bridge, Object gpsObject) => bridge.ReadHandleAlt(gpsObject);

        public static IntPtr CreateMetadata(NativeEngineBridge bridge) => bridge.ReadHandleNoArgAlt();

        public static string Metadata_GetName(NativeEngineBridge bridge, Metadata metadata) => bridge.ReadTextValue(metadata);

        public static void Metadata_SetName(NativeEngineBridge bridge, Metadata metadata, string name) => bridge.BindTextValue(metadata, name);

        public static string Metadata_GetDescription(NativeEngineBridge bridge, Metadata metadata) => bridge.ReadTextAlt(metadata);

        public static void Metadata_SetDescription(NativeEngineBridge bridge, Metadata metadata, string description) => bridge.BindTextAlt(metadata, description);

        /// <summary>
        /// The date stays nullable both ways, so a missing date passes through as null rather than
        /// as a default DateTime.
        /// </summary>
        public static DateTime? Metadata_GetDate(NativeEngineBridge bridge, Metadata metadata) => bridge.ReadDateTimeNullable(metadata);

        public static void Metadata_SetDate(NativeEngineBridge bridge, Metadata metadata, DateTime? date) => bridge.BindDateTimeNullable(metadata, date);

        public static IntPtr OpenGPS(NativeEngineBridge bridge, string fileName) => bridge.FindHandleByText(fileName);

        /// <summary>
        /// The bridge result is handed back unchanged with no end-of-data check here, so callers
        /// must test the handle themselves.
        /// </summary>
        public static IntPtr Reader_NextObject(NativeEngineBridge bridge, Reader reader) => bridge.ReadHandleByText(reader);

        public static IntPtr Reader_GetMetadata(NativeEngineBridge bridge, Reader reader) => bridge.ReadHandleByTextAlt(reader);

        public static IntPtr Route_NextWayPoint(NativeEngineBridge bridge, Route route) => bridge.ReadHandleByName(route);

        public static IntPtr Track_NextSegment(NativeEngineBridge bridge, Track track) => bridge.ReadHandleByKey(track);

        /// <summary>
        /// A track point arrives as an object array rather than a handle, and MarshalToPoint
        /// converts it to a Point.
        /// </summary>
        public static object[] TrackSegment_NextPoint(NativeEngineBridge bridge, TrackSegment segment) => bridge.ReadObjectArray2(segment);

        public static IntPtr CreateWayPoint(NativeEngineBridge bridge) => bridge.ReadHandleNoArg();

        /// <summary>
        /// Latitude, longitude, altitude and time are passed in that order, and the bridge's IntPtr
        /// result is returned as is.
        /// </summary>
        public static IntPtr WayPoint_SetPoint(NativeEngineBridge bridge, WayPoint wayPoint, double lat, double lon, double alt, DateTime? time) => bridge.ExecuteWithDateTime(wayPoint, lat, lon, alt, time);

        public static object[] WayPoint_GetPoint(NativeEngineBridge bridge, WayPoint wayPoint) => bridge.ReadObjectArrayAlt(wayPoint);

        public static void Writer_BeginTrack(NativeEngineBridge bridge, Writer writer) => bridge.ExecuteNoArg(writer);

        public static void Writer_BeginTrackSegment(NativeEngineBridge bridge, Writer writer) => bridge.ExecuteAlt(writer);

        public static void Writer_BeginRoute(NativeEngineBridge bridge, Writer writer) => bridge.ExecuteVoid(writer);

        /// <summary>
        /// Takes the same argument order as WayPoint_SetPoint, but returns nothing.
        /// </summary>
        public static void Writer_WritePoint(NativeEngineBridge bridge, Writer writer, double lat, double lon, double alt, DateTime? time) => bridge.ExecuteWithDouble(writer, lat, lon, alt, time);

        public static void Writer_WriterEndElement(NativeEngineBridge bridge, Writer writer) => bridge.ExecuteGeometry(writer);

        /// <summary>
        /// The metadata object is passed whole and the bridge reads its values, so any name,
        /// description or date must already be set.
        /// </summary>
        public static void Writer_WriteMetadata(NativeEngineBridge bridge, Writer writer, Metadata metadata) => bridge.WriteGpxMetadata(writer, metadata);

        public static void Writer_WriteWayPoint(NativeEngineBridge bridge, Writer writer, WayPoint wayPoint) => bridge.WriteGpxWayPoint(writer, wayPoint);

        /// <summary>
        /// A point comes back as the engine's object array of its values.
        /// </summary>
        public static Point MarshalToPoint(this object[] values) => Point.FromObjectArray(values);
    }
}
