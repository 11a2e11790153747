using System;

namespace Alravex.eLiteMap.Geometry
{
    /// <summary>
    /// The point tests Centroid3D uses, under its names: the segment test and the distance of
    /// <see cref="Point"/>.
    /// </summary>
    internal static class Geodetic
    {
        public static bool IsPointOnLine(ref Point point, Point begin, Point end) => point.OnEdge(begin, end);

        public static double Distance(ref Point point, Point other) => point.Distance(other);
    }

    /// <summary>
    /// The spatial reference a new feature class is created in.
    /// </summary>
    internal static class Extensions
    {
        /// <summary>
        /// The reference of the extent; null when the extent carries none.
        /// </summary>
        public static SpatialReference ToSpatialReferenceNative(Envelope extent) => extent?.SpatialReference;

        /// <summary>
        /// The reference used when none is given: WGS84.
        /// </summary>
        public static SpatialReference DefaultSpatialReference() => SpatialReference.WGS84;
    }

    /// <summary>
    /// Tolerant comparison of coordinates, as <see cref="FloatEquality"/> does it. Its tolerance
    /// is a hidden value, so the comparison fails there.
    /// </summary>
    internal static class DoubleExtensions
    {
        public static bool Equal(this double left, double right) => FloatEquality.NearlyEqual(left, right);
    }

    /// <summary>
    /// The geometry messages. They stand in the library's hidden string table, which is not part
    /// of the sources, so reading one fails.
    /// </summary>
    internal static class Message
    {
        public static string SR_MATCH_NULL => throw Hidden(nameof(SR_MATCH_NULL));

        public static string CS_REQUIRED => throw Hidden(nameof(CS_REQUIRED));

        public static string INTERNAL_EX_01 => throw Hidden(nameof(INTERNAL_EX_01));

        private static Exception Hidden(string name) => new NotSupportedException("The hidden message table (Message) is not part of the sources; " + name + " cannot be read.");
    }

    /// <summary>
    /// The text the WKT writer gives an empty geometry. It stands in the hidden constant table,
    /// which is not part of the sources, so reading it fails.
    /// </summary>
    internal static class Constant
    {
        public static string Stars => throw new NotSupportedException("The hidden constant table (Constant) is not part of the sources; Stars cannot be read.");
    }
}

namespace Alravex.eLiteMap.Wkid
{
    /// <summary>
    /// EPSG codes of the spatial references the library names.
    /// </summary>
    public enum WellKnownNumber
    {
        WGS84 = 4326,
        WebMercator = 3857
    }
}

namespace Alravex.eLiteMap.Mercator
{
    using Alravex.eLiteMap.Geometry;

    /// <summary>
    /// The spherical (pseudo) Mercator of web tiles.
    /// </summary>
    public static class PseudoMercator
    {
        public static SpatialReference SpatialReference => SpatialReference.WebMercator;
    }
}

/// <summary>
/// Puts envelopes read from the engine into the reference their user works in.
/// </summary>
internal static class CoordinateConversionUtil
{
    /// <summary>
    /// Projects the envelope in place; nothing changes when either reference is missing or
    /// both are the same.
    /// </summary>
    public static void ConvertEnvelope(Alravex.eLiteMap.Geometry.Envelope envelope, Alravex.eLiteMap.Geometry.SpatialReference spatialReference)
    {
        if (envelope == null || spatialReference == null || envelope.SpatialReference == null || envelope.SpatialReference.Equals(spatialReference))
            return;

        var projected = envelope.Project(spatialReference);
        envelope.XMin = projected.XMin;
        envelope.YMin = projected.YMin;
        envelope.XMax = projected.XMax;
        envelope.YMax = projected.YMax;
        envelope.SpatialReference = spatialReference;
    }
}
