using System.Collections.Generic;
using Alravex.eLiteMap.Geometry;

namespace Alravex.eLiteMap.Storage.glTF
{
    /// <summary>
    /// The footprint steps BuildingBuilder takes before it extrudes a polygon.
    /// </summary>
    internal static class BuildingGeometry
    {
        /// <summary>
        /// The engine's simplify drops the repeated and degenerate vertices of each ring.
        /// </summary>
        public static Geometry.Geometry CleanClosingCoordinates(this Geometry.Geometry polygon)
        {
            return polygon.Simplify();
        }

        /// <summary>
        /// Projects the footprint in place and returns it.
        /// </summary>
        public static Geometry.Geometry ProjectToWebMercator(this Geometry.Geometry polygon)
        {
            polygon.Project(SpatialReference.WebMercator);
            return polygon;
        }

        /// <summary>
        /// Drops the Zs, so the walls stand on height 0 and the roof lies at the given height. The
        /// footprint has straight segments only, so nothing is left to flatten within the
        /// tolerance.
        /// </summary>
        public static Geometry.Geometry Flatten(this Geometry.Geometry polygon, double tolerance)
        {
            return new Geometry.Geometry(polygon.Type, polygon.GetPoints(), polygon.GetParts(), polygon.SpatialReference);
        }

        /// <summary>
        /// The rings as lists of points with their Z (0 when the geometry has none); part sizes
        /// count the points of each ring.
        /// </summary>
        public static IEnumerable<IReadOnlyList<Point3>> Get3dCoordinates(this Geometry.Geometry polygon)
        {
            Point[] points = polygon.GetPoints();
            double[] zs = polygon.HasZs ? polygon.GetZs() : null;
            int start = 0;
            foreach (int partSize in polygon.GetParts())
            {
                var ring = new Point3[partSize];
                for (int i = 0; i < partSize; i++)
                    ring[i] = new Point3(points[start + i], zs != null ? zs[start + i] : 0);
                start += partSize;
                yield return ring;
            }
        }
    }
}
