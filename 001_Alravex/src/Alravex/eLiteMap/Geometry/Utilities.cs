using System;
using System.Collections.Generic;
using Alravex.eLiteMap.Geometry;
using System.Linq;

namespace Alravex.eLiteMap.Geometry
{
    public static class Utilities
    {
        /// <summary>
        /// Convert an array of double into an array of Point, where each two consecutive values are parsed as one point
        /// </summary>
        /// <param name="a">Array to convert, assumes length is a multiple of two</param>
        /// <returns>Converted array, or null if input is null</returns>
        internal static Point[] ToPoints(this double[] a)
        {
            if (a == null) return null;
            // When the input length is odd, integer division drops the trailing value. For
            // example, 5 values give 2 points.
            var points = new Point[a.Length / 2];
            for (int i = 0; i < a.Length / 2; i ++)
            {
                // Point is written through the array element, so it must be a mutable struct for
                // these assignments to persist.
                points[i].X = a[2 * i];
                points[i].Y = a[2 * i + 1];
            }
            return points;
        }

        /// <summary>
        /// Convert an arrray of Point into a double array, where each two consecutive values are the x and y values respectively
        /// </summary>
        /// <param name="a">Array to convert</param>
        /// <returns>Converted array</returns>
        internal static double[] ToCoordinates(this Point[] a)
        {
            var doubles = new double[a.Length * 2];
            for (int i = 0; i < a.Length; i ++)
            {
                doubles[2 * i] = a[i].X;
                doubles[2 * i + 1] = a[i].Y;
            }
            return doubles;
        }

        /// <summary>
        /// Returns the smallest convex polygon that includes all the given points on its boundary or interior.
        /// </summary>
        /// <param name="sr">Spatial reference for the polygon</param>
        /// <remarks>
        /// Throws an internal exception if it gets invalid data (null points collection, etc.)
        /// </remarks>
        public static Geometry ConvexHull(this IReadOnlyList<Point> points, SpatialReference sr)
        {
            try
            {
                var triangulation = Delaunay.Create(points);
                // The triangulation stores the hull as a linked ring through hull_next. The walk
                // starts at hull_start and stops when it comes back around to it.
                var start = triangulation.hull_start;
                List<Point> currentPoints = null;
                do
                {
                    if (currentPoints == null)
                    {
                        // begin new set of points
                        currentPoints = new List<Point>();
                        currentPoints.Add(points[start]);
                    }
                    else
                    {
                        currentPoints.Add(points[start]);
                    }
                    start = triangulation.hull_next[start];
                }
                while (start != triangulation.hull_start);

                // The hull becomes a single ring whose part count equals the number of hull
                // vertices.
                Geometry result = (Geometry)GeometryEngine.CreateGeometryFromPoints(GeometryType.Polygon, currentPoints.ToArray(), new[] { currentPoints.Count }, sr, hasZ: false, hasM: false);
                return result;
            }
            catch
            {
                throw new InvalidOperationException(Message.INTERNAL_EX_01);
            }
        }

        /// <summary>
        /// Returns convex hull, but if the convex hull cannot be built, this
        /// returns a point or multipoint geometry of all the points with a buffer applied to make it non-empty
        /// </summary>
        /// <param name="sr">Spatial reference for the polygon</param>
        public static Geometry ConvexHullSafe(this IReadOnlyList<Point> points, double nonPolygonBufferSize, SpatialReference sr)
        {
            try
            {
                return points.ConvexHull(sr);
            }
            catch
            {
                // create a point geometry if the convex hull doesn't work for whatever reason, and we buffer it to give it shape
                using (var geom = GeometryEngine.CreateGeometryFromPoints(points.Count == 1 ? GeometryType.Point : GeometryType.Multipoint, points.ToArray(), sr, hasZ: false, hasM: false) as Geometry)
                    return TopologicalOperator.GeodesicBuffer(geom, nonPolygonBufferSize);
            }
        }
    }
}
