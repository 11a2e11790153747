/*
 * Extension methods that read a geometry's flat point array as consecutive parts and shift its
 * coordinates in place. GetPartIndices is read as a list of per-part point counts, so parts are
 * sliced one after another with a running offset. EnumPartsWithZ pairs each point with the Z value
 * at the same index, and both Move overloads write the changed arrays back through the geometry's
 * setters.
 */
using System;
using System.Collections.Generic;

namespace Alravex.eLiteMap.Geometry
{
    /// <summary>
    /// Used for employed the geometry.
    /// </summary>
    public static class GeometryUtilities
    {
        /// <summary>
        /// Enumerate the parts of the geometry.
        /// </summary>
        /// <param name="geometry"></param>
        /// <returns></returns>
        public static IEnumerable<IReadOnlyList<Point>> EnumParts(this Geometry geometry)
        {
            Point[] points = geometry.Points;
            int[] partIndice = geometry.GetPartIndices();
            int pointOffset = 0;
            // Each entry is a point count, not a start index: counts {4, 3} give points 0 to 3,
            // then 4 to 6.
            for (int i = 0; i < partIndice.Length; i++)
            {
                int pointCount = partIndice[i];
                // The segment is a view over the points array, not a copy of the part.
                yield return new ArraySegment<Point>(points, pointOffset, pointCount);
                pointOffset += pointCount;
            }
        }

        /// <summary>
        /// Enumerate the parts of the geometry z.
        /// </summary>
        /// <param name="geometry"></param>
        /// <returns></returns>
        public static IEnumerable<IReadOnlyList<Point3>> EnumPartsWithZ(this Geometry geometry)
        {
            // As this is an iterator, this check and the count check below run only when
            // enumeration begins, not when the method is called.
            if (geometry.IsZAware != true)
                throw new InvalidOperationException("Geometry do not have z value.");

            Point[] points = geometry.Points;
            double[] zValues = geometry.GetZValues();
            int[] partIndice = geometry.GetPartIndices();
            if (zValues.Length != points.Length)
                throw new Exception("Z counts does not equals the point count.");

            int pointOffset = 0;
            for (int i = 0; i < partIndice.Length; i++)
            {
                int pointCount = partIndice[i];
                // Unlike EnumParts, each part gets a fresh array combining X, Y and the matching
                // Z.
                Point3[] point3s = new Point3[pointCount];
                for (int j = 0; j < pointCount; j++)
                {
                    point3s[j].X = points[j + pointOffset].X;
                    point3s[j].Y = points[j + pointOffset].Y;
                    point3s[j].Z = zValues[j + pointOffset];
                }
                yield return point3s;
                pointOffset += pointCount;
            }
        }
        
        /// <summary>
        /// Move the geometry by the defined offset.
        /// </summary>
        /// <param name="geometry"></param>
        /// <param name="offset"></param>
        public static void Move(this Geometry geometry, Point offset)
        {
            Point[] points = geometry.Points;
            for (int i = 0; i < points.Length; i++)
            {
                points[i].X += offset.X;
                points[i].Y += offset.Y;
            }
            // Writes the shifted array back so the geometry holds the moved coordinates.
            geometry.SetPoints(points);
        }

        /// <summary>
        /// Move the geometry by the defined offset.
        /// </summary>
        /// <param name="geometry"></param>
        /// <param name="offset"></param>
        public static void Move(this Geometry geometry, Point3 offset)
        {
            // Checked before the XY move, so a geometry without Z throws unchanged instead of
            // being shifted only in X and Y.
            if (geometry.IsZAware != true)
                throw new InvalidOperationException("Geometry do not have z value.");

            geometry.Move(new Point(offset.X, offset.Y));
            double[] zValues = geometry.GetZValues();
            for (int i = 0; i < zValues.Length; i++)
                zValues[i] += offset.Z;
            geometry.SetZValues(zValues);
        }
    }
}
