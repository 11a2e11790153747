using Alravex.eLiteMap.Geometry;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Alravex.eLiteMap.Geometry
{
    /// <summary>
    /// Provides a set of functions that performs geometric operations.
    /// </summary>
    /// <remarks>
    /// The <see cref="TopologicalOperator"/> class provides performs both geometric operations (such as <see cref="Union(Geometry, Geometry)"/> and <see cref="Difference(Geometry, Geometry)"/> ) and topological relations (such as <see cref="Intersects(Geometry, Geometry)"/> and <see cref="HasRelation(Geometry, Geometry, SpatialRelation)"/>) methods on geometries.
    /// </remarks>
    public static partial class TopologicalOperator
    {
        /// <summary>
        /// Calculates the closest point on the geometry to a given point.
        /// </summary>
        /// <param name="point">The point from which the distance is calculated.</param>
        /// <param name="geometry">The geometry on which the closest point is calculated.</param>
        /// <param name="closestPoint">The closest point on the geometry.</param>
        /// <returns>The distance.</returns>
        public static double Distance(this Point point, Geometry geometry, out Point closestPoint)
        {
            // The native call returns three values: the distance at index 0 and the X and Y of the
            // closest point at indices 1 and 2.
            double[] result = NativeMethods.TopologicalOperator.Distance(NativeRuntime.GetBridge(), point.X, point.Y, geometry);
            closestPoint = new Point(result[1], result[2]);
            return result[0];
        }
        /// <summary>
        /// Calculates the Label position.
        /// </summary>
        /// <returns>The point containing the label, or null if the geometry is empty or invalid.</returns>
        /// <remarks>
        /// The label position is calculated and could be very close to the geometry boundary.
        /// </remarks>
        public static Point? Centroid(this Geometry geometry)
        {
            var c = NativeMethods.TopologicalOperator.Centroid(NativeRuntime.GetBridge(), geometry);
            return c != null ? (Point?)new Point(c) : null;
        }

        /// <summary>
        /// Calculates the centroid position, including Z value
        /// </summary>
        /// <returns>The 3D point with centroid x/y values and Z, or null if the geometry is empty. Geometries without Z values get a Z of zero.</returns>
        public static Point3? Centroid3D (this Geometry geometry)
        {
            var xy_centroid = geometry.Centroid();
            if (xy_centroid == null)
                return null;
            if (geometry.HasZs == false)
                return new Point3(xy_centroid.Value, 0.0);
            // Geometries that carry Z values but have a single vertex cannot form a segment, so
            // the Z of that vertex is taken as it stands.
            var points = geometry.ToPointArray();
            var zValues = geometry.ZValues();
            if (points.Length < 2)
                return new Point3(xy_centroid.Value, zValues[0]);

            // Both lists stay null when no tested segment contains the centroid, and that null is
            // what sends the code into the triangulation fallback further down.
            List<Point> selectedPoints = null;
            List<double> selectedZs = null;

            // if we have a path, we use the segment on which the x/y centroid lies
            if (geometry.GeometryType == GeometryType.Polyline)
            {
                // The loop stops one short of the end because each step reads the pair points[i]
                // and points[i + 1]. A polyline with n vertices gives n - 1 segments.
                for (int i = 0; i < points.Length - 1; i ++)
                {
                    var p = xy_centroid.Value; //we have to make a copy here because the new 4.0 compiler is too stupid to understand we're not trying to set p, and chokes on trying to use it in an out parameter
                    // The first segment that contains the centroid wins. The Z is then
                    // interpolated only from the two endpoints of that segment.
                    if (Geodetic.IsPointOnLine(ref p, points[i], points[i + 1]))
                    {
                        selectedPoints = new List<Point>() { points[i], points[i + 1] };
                        selectedZs = new List<double>() { zValues[i], zValues[i + 1] };
                        break;
                    }
                }
            }
            else // for polygons (and everything else) we test the segments of a fan from the first vertex of each part
            {
                // Points and Z values are laid out as one flat array covering every part, so
                // startIndex marks the offset where the current part begins.
                int startIndex = 0;
                int[] partCounts = geometry.PartCounts();

                for (int part = 0; part < partCounts.Length; part ++)
                {
                    int count = partCounts[part];
                    // Because startPartIndex is incremented together with i, the pair that gets
                    // tested is (i - 1, i). That makes each test a consecutive edge of the ring,
                    // despite the fan wording in the comment above.
                    int startPartIndex = startIndex;
                    for (int i = startIndex + 1, end = startIndex + count; i < end; i ++)
                    {
                        var p = xy_centroid.Value; //we have to make a copy here because the new 4.0 compiler is too stupid to understand we're not trying to set p, and chokes on trying to use it in an out parameter
                        if (Geodetic.IsPointOnLine(ref p, points[startPartIndex], points[i]))
                        {
                            selectedPoints = new List<Point>() { points[startPartIndex], points[i] };
                            selectedZs = new List<double>() { zValues[startPartIndex], zValues[i] };
                            // This break leaves only the inner loop. The outer loop moves on to
                            // the next part, where a later match overwrites the selection, so the
                            // last matching part is the one that counts.
                            break;
                        }
                        startPartIndex++;
                    }

                    // Advancing by the vertex count of the part keeps the offsets lined up. For
                    // parts of 5 and 4 vertices, the second part starts at index 5.
                    startIndex += count;
                }
            }

            // the x/y centroid of the geometry didn't lie on any tested segment, so we use its neighbours in a Delaunay triangulation for weights
            if (selectedPoints == null)
            {
                // The centroid is appended as the last point so that it becomes a vertex of the
                // triangulation. Its index is therefore points.Length - 1. No Z is added for it,
                // and zValues keeps its original length, so zValues is only read at the neighbour
                // indices.
                points = points.Concat(new[] { xy_centroid.Value }).ToArray();
                var delaunay = Delaunay.Create(points);
                selectedPoints = new List<Point>();
                selectedZs = new List<double>();
                int centroidIndex = points.Length - 1;
                // A neighbour vertex can be shared by several triangles around the centroid. The
                // set makes sure each neighbour adds its point and Z only once.
                var hs = new HashSet<int>();
                // Triangles are stored as a flat list of vertex indices, three per triangle, so
                // each triangle is read as entries i, i+1 and i+2.
                for (int i = 0; i < delaunay.triangles.Count; i += 3)
                {
                    var a = delaunay.triangles[i];
                    var b = delaunay.triangles[i+1];
                    var c = delaunay.triangles[i+2];
                    if (a == centroidIndex)
                    {
                        if (hs.Add(b))
                        {
                            selectedPoints.Add(points[b]);
                            selectedZs.Add(zValues[b]);
                        }
                        if (hs.Add(c))
                        {
                            selectedPoints.Add(points[c]);
                            selectedZs.Add(zValues[c]);
                        }
                    }
                    else if (b == centroidIndex)
                    {
                        if (hs.Add(a))
                        {
                            selectedPoints.Add(points[a]);
                            selectedZs.Add(zValues[a]);
                        }
                        if (hs.Add(c))
                        {
                            selectedPoints.Add(points[c]);
                            selectedZs.Add(zValues[c]);
                        }
                    }
                    else if (c == centroidIndex)
                    {
                        if (hs.Add(a))
                        {
                            selectedPoints.Add(points[a]);
                            selectedZs.Add(zValues[a]);
                        }
                        if (hs.Add(b))
                        {
                            selectedPoints.Add(points[b]);
                            selectedZs.Add(zValues[b]);
                        }
                    }
                }
            }

            // The Z is an inverse-distance weighted mean of the selected vertices. With distances
            // 1 and 3, the raw weights are 1 and 1/3, which normalise to 0.75 and 0.25.
            var distances = new double[selectedPoints.Count];
            for (int i = 0; i < distances.Length; i ++)
            {
                var p = selectedPoints[i];
                distances[i] = Geodetic.Distance(ref p, xy_centroid.Value);
                // A selected vertex that coincides with the centroid would make the weight divide
                // by zero. Its Z is returned directly instead.
                if (distances[i] == 0)
                    return new Point3(xy_centroid.Value, selectedZs[i]);
                distances[i] = 1 / distances[i];
            }
            // If nothing was selected, the array is empty, the sum is 0 and the loop adds nothing,
            // so the resulting Z is 0.
            var sum = distances.Sum();
            for (int i = 0; i < distances.Length; i ++)
                distances[i] /= sum; //normalize the distances
            var z = 0.0; 
            for (int i = 0; i < distances.Length; i ++)
                z += distances[i] * selectedZs[i];
            return new Point3(xy_centroid.Value, z);
        }
        /// <summary>
        /// Returns <see langword="true"/> if the point lies within a polygon.
        /// </summary>
        /// <remarks>
        /// Returns <see langword="false"/> if the point does not lie within a polygon.
        /// If the point is on the polygon boundary, it is considered to be outside.
        /// If the geometry is not polygon is also returns <see langword="false"/>.
        /// </remarks>
        ///<param name="point">The point.</param>
        ///<param name="polygon">An ordinary closed polygon, possibly with interior bounds.</param>
        /// <returns>
        /// <see langword="true"/>, if the point lies within a polygon, otherwise <see langword="false"/>
        /// </returns>
        public static bool IsInsidePolygon(this Point point, Geometry polygon)
        {
            return NativeMethods.TopologicalOperator.IsInsidePolygon(NativeRuntime.GetBridge(), point.X, point.Y, polygon);
        }
        ///<summary>
        /// Simplifies a Geometry by making sure topologically the geometry is correct.
        ///</summary>
        ///<remarks>
        /// Simple geometry is defined differently for each type of geometry. Here are some examples:
        /// <c>MultiPoints</c> is simple if none of their Point elements are positioned at the same location in space.
        /// <c>Polyline</c> is simple if it has no self intersection, including cases when endpoints build overlap.
        /// <c>Polygon</c> is simple if edges have no self intersections, interior rings are fully within the exterior ring, and exterior and interior rings of the Polygon are consistent with the ESRI Shape definition.
        /// </remarks>
        public static Geometry Simplify(this Geometry geometry)
        {
            // After simplifying, the spatial reference of the input is set on the result again
            // through the non-native path.
            Geometry result = GeometryEngine.CreateGeometryFromNativePointer(NativeMethods.TopologicalOperator.Simplify(NativeRuntime.GetBridge(), geometry));
            //simplify with SR seems to lose original SR;
            GeometryEngine.SetSpatialReferenceNonNative(result, geometry.SpatialReference);
            return result;
        }
        /// <summary>
        /// Calculates the length of the geometry.
        /// </summary>
        /// <returns>The length of polyline or polygon geometry. For any other geometry is zero.</returns>
        public static double Length(this Geometry geometry)
        {
            return NativeMethods.TopologicalOperator.Length(NativeRuntime.GetBridge(), geometry);
        }
        /// <summary>
        /// Calculates the geodesic length of the geometry.
        /// </summary>
        /// <param name="units">The units in which to calculate the geodesic length of the geometry.</param>
        /// <returns>The length of polyline or polygon geometry.</returns>
        /// <remarks>This method calculates geodesic lengths at all times, even when the geometry has spatial reference with a projected coordinate system in which the geodesic lengths reported are inverse of its linear units.If your geometry has a spatial reference set to a geographic coordinate system, the length returned will be in linear units. You can determine the geometry spatial reference linear units by calling linear unit().</remarks>
        public static double GeodesicLength(this Geometry geometry, Units units)
        {
            // When there is no spatial reference, a WGS84 fallback is used, in the same units.
            if (geometry.SpatialReference != null)
                return NativeMethods.TopologicalOperator.GeodesicLength(NativeRuntime.GetBridge(), geometry, geometry.SpatialReference, (int)units);
            return GeodeticDistanceOnWGS84Ex(geometry, units);
        }

        /// <summary>
        /// Calculates the area of a polygon Geometry
        /// </summary>
        /// <remarks>For a Polyline or other geometries returns 0. The area is calculated always in the Planar Method. The value is signed, meaning that clock wise will return a positive value while counter clockwise returns negative on geographic and mathematical coordinate system.</remarks>
        /// <summary>
        /// The length on WGS84 for a geometry without a spatial reference.
        /// </summary>
        private static double GeodeticDistanceOnWGS84Ex(Geometry geometry, Units units)
        {
            return NativeMethods.TopologicalOperator.GeodesicLength(NativeRuntime.GetBridge(), geometry, SpatialReference.WGS84, (int)units);
        }

        /// <summary>
        /// The area on WGS84 for a geometry without a spatial reference.
        /// </summary>
        private static double GeodeticAreaOnWGS84Ex(Geometry geometry, AreaUnits units)
        {
            return NativeMethods.TopologicalOperator.GeodesicArea(NativeRuntime.GetBridge(), geometry, SpatialReference.WGS84, (int)units);
        }

        public static double Area(this Geometry geometry)
        {
            return NativeMethods.TopologicalOperator.Area(NativeRuntime.GetBridge(), geometry);
        }

        /// <summary>
        /// Calculates the geodesic area of a polygon geometry.
        /// </summary>
        /// <param name="units">The linear unit in which the area is to be calculated.</param>
        /// <returns>The signed value of areal geometry. Positive if exterior ring is in clockwise order.
        /// For non-areal geometry types, it returns 0.</returns>
        /// <remarks>This method computes the geodesic area of the geometry. For more information, see <see cref="Area"/>.</remarks>
        public static double GeodesicArea(this Geometry geometry, AreaUnits units)
        {
            // When there is no spatial reference, a WGS84 fallback is used, in the same units.
            if (geometry.SpatialReference != null)
                return NativeMethods.TopologicalOperator.GeodesicArea(NativeRuntime.GetBridge(), geometry, geometry.SpatialReference, (int)units);
            return GeodeticAreaOnWGS84Ex(geometry, units);
        }
        /// <summary>
        /// Calculates the geometry's center of gravity. (unweighted)
        /// </summary>
        /// <remarks>
        /// The geometry can be multi-part and have interior rings. The method returns an X,Y result that is not guaranteed to be contained by the given geometry.
        /// If the geometry is empty or invalid, null is returned.
        /// </remarks>
        /// <returns>null or the result of the function.</returns>
        public static Point? LabelPoint(this Geometry geometry)
        {
            var l = NativeMethods.TopologicalOperator.LabelPoint(NativeRuntime.GetBridge(), geometry);
            return l != null ? (Point?)new Point(l) : null;
        }
        /// <summary>
        /// Calculates the shortest distance from one geometry to another.
        /// </summary>
        /// <remarks>Both geometries must have exactly the same spatial reference. If you need the coordinates of the closest point, use <see cref="Distance(Point, Geometry, out Point)"/> </remarks>
        public static double Distance(this Geometry left, Geometry right)
        {
            // The check only runs when left has a spatial reference. If left has none, right is
            // passed through without any check.
            if (!SpatialReference.IsNullOrEmpty(left.SpatialReference) && !left.SpatialReference.Equals(right.SpatialReference))
                throw new InvalidOperationException(Message.SR_MATCH_NULL);
            return NativeMethods.TopologicalOperator.Distance(NativeRuntime.GetBridge(), left, right);
        }

        /// <summary>
        /// Calculates the shortest geodesic distance from one geometry to another.
        /// </summary>
        /// <param name="left">The first geometry.</param>
        /// <param name="right">The second geometry.</param>
        /// <param name="units">The units in which to calculate the geodesic distance.</param>
        /// <returns>The geodesic distance between the geometries.</returns>
        /// <remarks>
        /// This method computes the geodesic length, even when the geometry has spatial reference with a projected coordinate system in which the distances reported are inverse of its linear units. If your geometries have a spatial reference set to a geographic coordinate system, the length returned will be in linear units. You can determine the geometry spatial reference linear units by calling linear unit().
        /// </remarks>
        public static double GeodesicDistance(this Geometry left, Geometry right, Units units)
        {
            // The left spatial reference drives the geodesic calculation. When right has none, it
            // is given the spatial reference of left before the call.
            if (left.SpatialReference == null)
                throw new ArgumentException(Message.CS_REQUIRED);
            return NativeMethods.TopologicalOperator.GeodesicDistance(NativeRuntime.GetBridge(), left, right.SpatialReference == null ? right.SetSpatialReference(left.SpatialReference) : right, left.SpatialReference, (int)units);
        }

        /// <summary>
        /// Returns <see langword="true"/> if <paramref name="geometry1"/> intersects <paramref name="geometry2"/>.
        /// </summary>
        /// <remarks>
        /// Returns <see langword="false"/> if <paramref name="geometry1"/> does not intersect <paramref name="geometry2"/>.
        /// If the envelopes of two geometries intersect each other but the geometries do not intersect, this method will return <see langword="false"/>.
        /// </remarks>
        /// <param name="geometry1">The source geometry.</param>
        /// <param name="geometry2">The geometry to compare with.</param>
        /// <returns><see langword="true"/>, if geometries intersect, otherwise <see langword="false"/></returns>
        public static bool Intersects(this Geometry geometry1, Geometry geometry2)
        {
            return HasRelation(geometry1, geometry2, SpatialRelation.Intersects);
        }
        /// <summary>
        /// Returns <see langword="true"/> if <paramref name="geometry1"/> contains <paramref name="geometry2"/>.
        /// </summary>
        /// <remarks>
        /// Returns <see langword="false"/> if <paramref name="geometry1"/> does not contain <paramref name="geometry2"/>.
        /// If the envelopes of two geometries intersect each other but the geometries do not contain each other, this method will return <see langword="false"/>.
        /// If <paramref name="geometry1"/> is an Envelope and it contains <paramref name="geometry2"/> which is also an Envelope and they share
        /// one edge, the method will return <see langword="true"/>.
        /// </remarks>
        /// <param name="geometry1">The source geometry.</param>
        /// <param name="geometry2">The geometry that may contain the source geometry.</param>
        /// <returns><see langword="true"/> if <paramref name="geometry1"/> contains <paramref name="geometry2"/>.</returns>
        public static bool Contains(this Geometry geometry1, Geometry geometry2)
        {
            return HasRelation(geometry1, geometry2, SpatialRelation.Contains);
        }
        /// <summary>
        /// Returns <see langword="true"/> if <paramref name="geometry1"/> is inside <paramref name="geometry2"/>.
        /// </summary>
        /// <remarks>
        /// Returns <see langword="false"/> if <paramref name="geometry1"/> is not in <paramref name="geometry2"/>.
        /// If the envelopes of two geometries intersect each other, but the geometries are not inside each other, this method will return <see langword="false"/>.
        /// If <paramref name="geometry1"/> is an Envelope and it is inside <paramref name="geometry2"/> which is also an Envelope and they share
        /// one edge, the method will return <see langword="true"/>.
        /// </remarks>
        /// <param name="geometry1">The source geometry that may be contained by another geometry.</param>
        /// <param name="geometry2">The container geometry.</param>
        /// <returns><see langword="true"/>, if inputGeometry is inside otherGeometry.</returns>
        public static bool Within(this Geometry geometry1, Geometry geometry2)
        {
            return HasRelation(geometry1, geometry2, SpatialRelation.Within);
        }
        /// <summary>
        /// Returns <see langword="true"/> if <paramref name="geometry1"/> has the <paramref name="relation"/> to <paramref name="geometry2"/>.
        /// </summary>
        ///<param name="geometry1">The geometry perform the test on.</param>
        /// <param name="geometry2">The geometry compared to the geometry perform the test on.</param>
        /// <param name="relation">A <see cref="SpatialRelation"/> enumeration value.</param>
        /// <returns><see langword="true"/>, if <paramref name="geometry1"/> has the <paramref name="relation"/> to <paramref name="geometry2"/>, otherwise <see langword="false"/>.</returns>
        ///<remarks>
        /// If <paramref name="geometry1"/> does not have the <paramref name="relation"/> to <paramref name="geometry2"/> this returns <see langword="false"/>.
        /// </remarks>
        public static bool HasRelation(this Geometry geometry1, Geometry geometry2, SpatialRelation relation)
        {
            // When geometry2 has no spatial reference, it takes the one from geometry1 so the
            // native test sees matching references.
            return NativeMethods.TopologicalOperator.HasRelation(NativeRuntime.GetBridge(), geometry1, geometry2.SpatialReference == null ? geometry2.SetSpatialReference(geometry1.SpatialReference) : geometry2, (int)relation);
        }

        /// <summary>
        /// Intersects <paramref name="clipper"/> with <paramref name="geometry"/> to create a new geometry that retains only the parts covered by both.
        /// </summary>
        ///<param name="clipper">The geometry that intersects <paramref name="geometry"/>.</param>
        /// <param name="geometry">The geometry that intersects <paramref name="clipper"/>.</param>
        /// <returns>A new geometry that is the intersection of the two input geometries.</returns>
        ///<remarks>Returns an empty geometry if the two geometries do not intersect. <paramref name="clipper"/> is the clipper geometry. It can be any non-empty geometry type.</remarks>
        public static Geometry Intersect(this Geometry clipper, Geometry geometry)
        {
            // The result always receives the spatial reference of the clipper. The other overlay
            // methods below follow the same pattern.
            return NativeMethods.TopologicalOperator.Intersect(NativeRuntime.GetBridge(), clipper, geometry.SpatialReference == null ? geometry.SetSpatialReference(clipper.SpatialReference) : geometry).ToCreatedObject(p => { var r = GeometryEngine.CreateGeometryFromNativePointer(p); GeometryEngine.SetSpatialReferenceNonNative(r, clipper.SpatialReference); return r; });
        }
        /// <summary>
        /// Creates a geometry based on the union of geometry with clipper. Union combines two geometries which may overlap in total or in part into one new geometry.
        /// </summary>
        ///<param name="clipper">The geometry that is used to unify with geometry</param>
        ///<param name="geometry">The instance geometry that is used to unify withe <paramref name="clipper"/></param>
        ///<returns>New geometry composed from the union.</returns>
        ///<remarks>
        ///Union may also represent the removal of overlap between geometries. As a result, some vertices might be selected randomly from the approximately equal vertices within the distances of the input tolerance, and some edges might be removed if they are shorter than the input tolerance.
        ///</remarks>
        public static Geometry Union(this Geometry clipper, Geometry geometry)
        {
            return NativeMethods.TopologicalOperator.Union(NativeRuntime.GetBridge(), clipper, geometry.SpatialReference == null ? geometry.SetSpatialReference(clipper.SpatialReference) : geometry).ToCreatedObject(p => { var r = GeometryEngine.CreateGeometryFromNativePointer(p); GeometryEngine.SetSpatialReferenceNonNative(r, clipper.SpatialReference); return r; });
        }
        
        /// <summary>
        /// Calculates the union of the given geometries.
        /// </summary>
        /// <param name="geometries">The geometries to union. All input geometries must have the same spatial reference.</param>
        /// <returns>The union of all geometries, or null if there are none.</returns>
        /// <remarks>Union may also represent the removal of overlap between geometries. As a result, some vertices might be selected randomly from the approximately equal vertices within the distances of the input tolerance, and some edges might be removed if they are shorter than the input tolerance.
        ///</remarks>
        public static Geometry Union(this IEnumerable<Geometry> geometries)
        {
            // An empty sequence returns null. A single geometry is returned as the same instance
            // without any native union.
            Geometry result = null;
            foreach (var geometry in geometries)
            {
                // The running union carries the spatial reference of the first geometry, and that
                // reference is applied to every later result.
                if (result == null) result = geometry;
                else result = NativeMethods.TopologicalOperator.Union(NativeRuntime.GetBridge(), result, geometry.SpatialReference == null ? geometry.SetSpatialReference(result.SpatialReference) : geometry).ToCreatedObject(p => { var r = GeometryEngine.CreateGeometryFromNativePointer(p); GeometryEngine.SetSpatialReferenceNonNative(r, result.SpatialReference); return r; });
            }
            return result;
        }

        /// <summary>
        /// Calculates the geometry of the part of geometry that does not intersect the clipper geometry.
        /// </summary>
        ///<param name="clipper">The geometry that may or may not intersect another geometry</param>
        /// <param name="geometry">The geometry that may or may not intersect another geometry.</param>
        /// <returns>A new geometry that is the result of the difference operation.</returns>
        ///<remarks>
        /// Returns a coincidental geometry if geometry does not intersect clipper. Returns an empty geometry if geometry is contained by clipper.
        /// A coincidental geometry is a geometry whose type, number of vertices, and the x,y of those vertices, are the same as geometry. A coincidental geometry is returned when the geometries do not intersect, and so in this case their difference would create a geometry identical to the geometry used to create it. To avoid this, test the results of the Disjoint method prior to using the Difference method. In this way, disjoint geometries can be treated separately from geometries that overlap.
        /// The z-values and m-values of the resulting geometry is interpolated from the input geometries.The four-level tie-braking order for z-values and m-values interpolations is: z/m-values are interpolated from geometry > clipper geometry > z/m-values are asserted from the attributes of ZM-enabled spatial references > z/m-values are default to 0 and NaN, respectively.
        /// </remarks>
        public static Geometry Difference(this Geometry clipper, Geometry geometry)
        {
            return NativeMethods.TopologicalOperator.Difference(NativeRuntime.GetBridge(), clipper, geometry.SpatialReference == null ? geometry.SetSpatialReference(clipper.SpatialReference) : geometry).ToCreatedObject(p => { var r = GeometryEngine.CreateGeometryFromNativePointer(p); GeometryEngine.SetSpatialReferenceNonNative(r, clipper.SpatialReference); return r; });
        }
        /// <summary>
        /// Creates a geometry based exclusive OR (XOR) operation of geometry geometry1 and the geometry geometry2.
        /// </summary>
        ///<param name="clipper">A clipper geometry.</param>
        /// <param name="geometry">The geometry.</param>
        ///<returns>New geometry composed from the exclusive or.</returns>
        ///<remarks>
        /// The parts of the input geometries that overlap (geometry1 ∩ geometry2) are removed from the result. The resulting geometry is made up of all parts of the input geometries that are not in their intersection, i.e. the union of the differences of each geometry with the intersection of the geometries. The geometry returned may be a heterogeneous geometry collection.
        /// The z-values and m-values of the resulting geometry are interpolated from the input geometries.The four-level tie-breaking order for z-values and m-values interpolations: z/m-values are: interpolated from geometry1 > interpolated from geometry2 > z/m-values are asserted from the attributes of ZM-enabled spatial references > z/m-values are default to 0 and NaN, respectively.
        /// </remarks>
        public static Geometry Xor(this Geometry clipper, Geometry geometry)
        {
            return NativeMethods.TopologicalOperator.Xor(NativeRuntime.GetBridge(), clipper, geometry.SpatialReference == null ? geometry.SetSpatialReference(clipper.SpatialReference) : geometry).ToCreatedObject(p => { var r = GeometryEngine.CreateGeometryFromNativePointer(p); GeometryEngine.SetSpatialReferenceNonNative(r, clipper.SpatialReference); return r; });
        }
        ///<summary>Creates a new geometry which is the set of all points which are less than or equal to the specified distance from the geometry.</summary>
        ///<param name="geometry">The geometry.</param>
        ///<param name="distance">The distance. The input distance must be in the same units as the geometry spatial reference linear units.</param>
        /// <returns>The new geometry obtained by buffering the input geometry at the specified distance.</returns>
        /// <remarks>Buffers of negative distances are supported for polygon geometries only.If a negative distance is greater than the internal radius of a polygon, the buffer method returns an empty polygon.</remarks>
        public static Geometry Buffer(this Geometry geometry, double distance)
        {
            return NativeMethods.TopologicalOperator.Buffer(NativeRuntime.GetBridge(), geometry, distance).ToCreatedObject(p => { var r = GeometryEngine.CreateGeometryFromNativePointer(p); GeometryEngine.SetSpatialReferenceNonNative(r, geometry.SpatialReference); return r; });
        }
        ///<summary>Creates a new geometry which is the set of all points which are less than or equal to the specified distance in meters from the geometry.</summary>
        ///<param name="geometry">The geometry.</param>
        ///<param name="distanceInMeters">The distance in meters.</param>
        /// <returns>The new geometry obtained by buffering the input geometry at the specified distance in meters.</returns>
        /// <remarks>Buffers of negative distances are supported for polygon geometries only.If a negative distance is greater than the internal radius of a polygon, the buffer method returns an empty polygon.</remarks>
        public static Geometry GeodesicBuffer(this Geometry geometry, double distanceInMeters)
        {
            // Unlike Buffer, the distance here is always in meters, whatever units the spatial
            // reference uses.
            return NativeMethods.TopologicalOperator.GeodesicBuffer(NativeRuntime.GetBridge(), geometry, geometry.SpatialReference, distanceInMeters).ToCreatedObject(p => { var r = GeometryEngine.CreateGeometryFromNativePointer(p); GeometryEngine.SetSpatialReferenceNonNative(r, geometry.SpatialReference); return r; });
        }
        /// <summary>
        /// This property determines whether topological operations, such as <see cref="Union(IEnumerable{Geometry})"/> and <see cref="Difference(Geometry, Geometry)"/>, use 16-bit or 32-bit integer snap grid tiles.
        /// </summary>
        /// <remarks>
        /// Use this property to enable high precision mode for all topological operations performed on the current thread.If this property is not set, its default value is false, and 16-bit integer precision snap grid tiles are used in geometry intersection testing and topological vertex insertions and snapping.
        /// Topological operations using 16-bit integer precision snap grid tiles are more efficient. However, there are certain cases when the spatial references and extents of the input geometries to topological operations are such that 16-bit integer precision snap grid tiles can not be used to execute operations in a desired way.The x-tolerance of the output spatial reference for some topological operations may be reduced by a factor of 10 when 16-bit precision cracking is used.For example, geometries stored in polygon layers with 0.001 meters or 0.001 linear units x-tolerance.
        /// Areal and line feature vertices can be visibly displaced after overlay operations, such as union or difference, when 16-bit snap grid precision is used.
        /// </remarks>
        public static bool HighPrecision
        {
            // The setting is held on the native side for the current runtime id, not in a managed
            // field.
            get
            {
                return NativeMethods.TopologicalOperator.GetHighPrecision(NativeRuntime.GetBridge());
            }
            set
            {
                NativeMethods.TopologicalOperator.SetHighPrecision(NativeRuntime.GetBridge(), value);
            }
        }
    }
}
