/*
 * Builds a Delaunay triangulation of a point list and its convex hull, filling the public arrays
 * once, inside the constructor. The constructor copies the points into an interleaved x,y array
 * and sizes every buffer, then Triangulate picks a seed triangle and inserts the other points in
 * order of distance from the seed circumcentre. Each insertion finds a hull edge that faces the
 * point through the angle hash, adds a fan of triangles with AddTriangle and repairs them with
 * Legalize, which flips edges and keeps hullTri in step with the hull. cx and cy must hold the
 * seed circumcentre before HashKey runs, as every hash key is an angle around that point.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Alravex.eLiteMap.Geometry
{
    /// <summary>
    /// Delaunay triangulation of a point set by the sweep-hull method. The triangles are vertex
    /// indices, three per triangle; the convex hull is a ring of point indices linked through
    /// hull_next from hull_start.
    /// </summary>
    internal class Delaunay
    {
        /// <summary>
        /// Two consecutive points in sorted order whose x and y both differ by no more than this
        /// count as one point.
        /// </summary>
        private const double Epsilon = 1.1102230246251565e-16 * 2;

        /// <summary>
        /// Vertex indices, three per triangle, trimmed from tris to the slots actually filled.
        /// </summary>
        public List<int> triangles;
        /// <summary>
        /// For each halfedge, the index of its twin in the neighbouring triangle, or -1 on the
        /// hull; halfedge t+k runs from vertex tris[t+k] to the next vertex of the same triangle.
        /// </summary>
        public int[] halfedges;
        /// <summary>
        /// Hull neighbours by point index; a point dropped from the hull during insertion gets
        /// hull_next equal to itself, which the hash lookup uses to skip it.
        /// </summary>
        public int[] hull_next;
        public int[] hull_prev;
        public int hull_start;

        private readonly double[] coords;
        /// <summary>
        /// For each hull point, the halfedge of the triangle edge that leaves it along the hull.
        /// </summary>
        private readonly int[] hullTri;
        /// <summary>
        /// Buckets of hull points keyed by their angle around the seed circumcentre; -1 marks an
        /// empty bucket.
        /// </summary>
        private readonly int[] hullHash;
        private readonly int hashSize;
        /// <summary>
        /// Halfedges that Legalize still has to recheck after a flip.
        /// </summary>
        private readonly int[] edgeStack = new int[512];
        private double cx;
        private double cy;
        /// <summary>
        /// Number of tris slots filled, a multiple of three.
        /// </summary>
        private int trianglesLen;
        private int[] tris;

        public static Delaunay Create(IReadOnlyList<Point> points)
        {
            return new Delaunay(points);
        }

        private Delaunay(IReadOnlyList<Point> points)
        {
            var n = points.Count;
            coords = new double[n * 2];
            for (var i = 0; i < n; i++)
            {
                coords[2 * i] = points[i].X;
                coords[2 * i + 1] = points[i].Y;
            }

            // A triangulation of n points has at most 2n - 5 triangles once the hull has three or
            // more points: 10 points give 15 triangles and 45 slots, and fewer than three points
            // give zero.
            var maxTriangles = Math.Max(2 * n - 5, 0);
            tris = new int[maxTriangles * 3];
            halfedges = new int[maxTriangles * 3];
            // Bucket count is the square root of the point count rounded up: 10 points give 4
            // buckets.
            hashSize = (int)Math.Ceiling(Math.Sqrt(n));
            hull_prev = new int[n];
            hull_next = new int[n];
            hullTri = new int[n];
            hullHash = new int[Math.Max(hashSize, 1)];

            Triangulate(n);
            triangles = tris.Take(trianglesLen).ToList();
        }

        private void Triangulate(int n)
        {
            var ids = new int[n];
            var minX = double.PositiveInfinity;
            var minY = double.PositiveInfinity;
            var maxX = double.NegativeInfinity;
            var maxY = double.NegativeInfinity;

            for (var i = 0; i < n; i++)
            {
                var x = coords[2 * i];
                var y = coords[2 * i + 1];
                if (x < minX) minX = x;
                if (y < minY) minY = y;
                if (x > maxX) maxX = x;
                if (y > maxY) maxY = y;
                ids[i] = i;
            }

            var centerX = (minX + maxX) / 2;
            var centerY = (minY + maxY) / 2;

            // The seed triangle: the point closest to the centre, its nearest neighbour, and the
            // point that makes the smallest circumcircle with them.
            var minDist = double.PositiveInfinity;
            int i0 = 0, i1 = 0, i2 = 0;
            for (var i = 0; i < n; i++)
            {
                var d = Dist(centerX, centerY, coords[2 * i], coords[2 * i + 1]);
                if (d < minDist)
                {
                    i0 = i;
                    minDist = d;
                }
            }
            var i0x = coords[2 * i0];
            var i0y = coords[2 * i0 + 1];

            minDist = double.PositiveInfinity;
            for (var i = 0; i < n; i++)
            {
                if (i == i0) continue;
                var d = Dist(i0x, i0y, coords[2 * i], coords[2 * i + 1]);
                // d > 0 keeps a point that coincides with i0 from becoming the second seed vertex.
                if (d < minDist && d > 0)
                {
                    i1 = i;
                    minDist = d;
                }
            }
            var i1x = coords[2 * i1];
            var i1y = coords[2 * i1 + 1];

            var minRadius = double.PositiveInfinity;
            for (var i = 0; i < n; i++)
            {
                if (i == i0 || i == i1) continue;
                // Circumradius gives the squared radius; for three collinear points its divisor is
                // zero, so the result is infinite or NaN and never falls below the current
                // minimum.
                var r = Circumradius(i0x, i0y, i1x, i1y, coords[2 * i], coords[2 * i + 1]);
                if (r < minRadius)
                {
                    i2 = i;
                    minRadius = r;
                }
            }
            var i2x = coords[2 * i2];
            var i2y = coords[2 * i2 + 1];

            // All points on one line: no triangles, and the hull runs along the line.
            if (double.IsPositiveInfinity(minRadius))
            {
                var dists = new double[n];
                for (var i = 0; i < n; i++)
                    dists[i] = (coords[2 * i] - coords[0]) != 0 ? coords[2 * i] - coords[0] : coords[2 * i + 1] - coords[1];
                Array.Sort(dists, ids);
                var hull = new List<int>();
                var d0 = double.NegativeInfinity;
                foreach (var id in ids)
                {
                    var d = (coords[2 * id] - coords[0]) != 0 ? coords[2 * id] - coords[0] : coords[2 * id + 1] - coords[1];
                    // Only a strictly larger offset is kept, so points sharing one position on the
                    // line appear once.
                    if (d > d0)
                    {
                        hull.Add(id);
                        d0 = d;
                    }
                }
                // The hull is closed into a ring, 1 to 2 to 0 and back to 1 in the example above.
                for (var k = 0; k < hull.Count; k++)
                {
                    hull_next[hull[k]] = hull[(k + 1) % hull.Count];
                    hull_prev[hull[(k + 1) % hull.Count]] = hull[k];
                }
                hull_start = hull.Count > 0 ? hull[0] : 0;
                return;
            }

            // The seed triangle is made counter-clockwise.
            if (Orient(i0x, i0y, i1x, i1y, i2x, i2y))
            {
                var i = i1;
                var x = i1x;
                var y = i1y;
                i1 = i2;
                i1x = i2x;
                i1y = i2y;
                i2 = i;
                i2x = x;
                i2y = y;
            }

            // Sets cx and cy, which HashKey reads from here on, so the hash setup must come after
            // this call.
            Circumcenter(i0x, i0y, i1x, i1y, i2x, i2y, out cx, out cy);

            var distances = new double[n];
            for (var i = 0; i < n; i++)
                distances[i] = Dist(coords[2 * i], coords[2 * i + 1], cx, cy);

            // Points are added in order of their distance from the seed circumcentre.
            Array.Sort(distances, ids);

            hull_start = i0;

            hull_next[i0] = hull_prev[i2] = i1;
            hull_next[i1] = hull_prev[i0] = i2;
            hull_next[i2] = hull_prev[i1] = i0;

            // The seed triangle takes slots 0 to 2, so each seed point's hull edge is the halfedge
            // that starts at it.
            hullTri[i0] = 0;
            hullTri[i1] = 1;
            hullTri[i2] = 2;

            for (var i = 0; i < hullHash.Length; i++)
                hullHash[i] = -1;
            hullHash[HashKey(i0x, i0y)] = i0;
            hullHash[HashKey(i1x, i1y)] = i1;
            hullHash[HashKey(i2x, i2y)] = i2;

            trianglesLen = 0;
            AddTriangle(i0, i1, i2, -1, -1, -1);

            double xp = 0, yp = 0;
            for (var k = 0; k < ids.Length; k++)
            {
                var i = ids[k];
                var x = coords[2 * i];
                var y = coords[2 * i + 1];

                // Near-duplicate points are skipped.
                if (k > 0 && Math.Abs(x - xp) <= Epsilon && Math.Abs(y - yp) <= Epsilon) continue;
                xp = x;
                yp = y;

                // The seed points are already in the triangulation.
                if (i == i0 || i == i1 || i == i2) continue;

                // A visible edge of the hull, found from the hash of the point's angle.
                var start = 0;
                var key = HashKey(x, y);
                // Buckets are probed from the point's key onward, wrapping round, until one holds
                // a point still on the hull.
                for (var j = 0; j < hashSize; j++)
                {
                    start = hullHash[(key + j) % hashSize];
                    if (start != -1 && start != hull_next[start]) break;
                }

                // Stepping back one point lets the walk below also test the edge that ends at the
                // point found.
                start = hull_prev[start];
                var e = start;
                int q;
                while (true)
                {
                    q = hull_next[e];
                    if (Orient(x, y, coords[2 * e], coords[2 * e + 1], coords[2 * q], coords[2 * q + 1])) break;
                    e = q;
                    // Getting back to start means no hull edge faces the point, so it lies inside
                    // or on the hull.
                    if (e == start)
                    {
                        e = -1;
                        break;
                    }
                }
                // A near-duplicate point on the hull.
                if (e == -1) continue;

                // The new triangle's edge from hull_next[e] back to e is twinned with the old hull
                // triangle on that edge; the halfedge Legalize returns becomes i's hull edge.
                var t = AddTriangle(e, i, hull_next[e], -1, -1, hullTri[e]);

                hullTri[i] = Legalize(t + 2);
                hullTri[e] = t;

                // Walks forward through the hull, adding triangles and flipping as needed.
                var next = hull_next[e];
                while (true)
                {
                    q = hull_next[next];
                    if (!Orient(x, y, coords[2 * next], coords[2 * next + 1], coords[2 * q], coords[2 * q + 1])) break;
                    t = AddTriangle(next, i, q, hullTri[i], -1, hullTri[next]);
                    hullTri[i] = Legalize(t + 2);
                    // next has left the hull; pointing it at itself marks it removed for later
                    // hash lookups.
                    hull_next[next] = next;
                    next = q;
                }

                // Walks backward from the other side.
                if (e == start)
                {
                    // Edges before start were never tested, so only when the first facing edge was
                    // start itself can more facing edges lie behind it.
                    while (true)
                    {
                        q = hull_prev[e];
                        if (!Orient(x, y, coords[2 * q], coords[2 * q + 1], coords[2 * e], coords[2 * e + 1])) break;
                        t = AddTriangle(q, i, e, -1, hullTri[e], hullTri[q]);
                        Legalize(t + 2);
                        hullTri[q] = t;
                        hull_next[e] = e;
                        e = q;
                    }
                }

                // i now sits between e and next, and hull_start moves to e, a point that stays on
                // the hull.
                hull_start = hull_prev[i] = e;
                hull_next[e] = hull_prev[next] = i;
                hull_next[i] = next;

                // Both changed hull points are rehashed so later lookups land close to them.
                hullHash[HashKey(x, y)] = i;
                hullHash[HashKey(coords[2 * e], coords[2 * e + 1])] = e;
            }
        }

        private int HashKey(double x, double y)
        {
            // With 4 buckets, a pseudo-angle of 0.5 gives key 2.
            return (int)(Math.Floor(PseudoAngle(x - cx, y - cy) * hashSize) % hashSize);
        }

        /// <summary>
        /// Flips the edges that are not locally Delaunay, starting at edge a.
        /// </summary>
        private int Legalize(int a)
        {
            var i = 0;
            int ar;

            while (true)
            {
                // b is the twin of a in the neighbouring triangle; -1 means a lies on the hull and
                // cannot be flipped.
                var b = halfedges[a];
                var a0 = a - a % 3;
                ar = a0 + (a + 2) % 3;

                if (b == -1)
                {
                    if (i == 0) break;
                    a = edgeStack[--i];
                    continue;
                }

                var b0 = b - b % 3;
                var al = a0 + (a + 1) % 3;
                var bl = b0 + (b + 2) % 3;

                // p0 and p1 are the vertices opposite the shared edge in the two triangles, pr and
                // pl its endpoints.
                var p0 = tris[ar];
                var pr = tris[a];
                var pl = tris[al];
                var p1 = tris[bl];

                var illegal = InCircle(
                    coords[2 * p0], coords[2 * p0 + 1],
                    coords[2 * pr], coords[2 * pr + 1],
                    coords[2 * pl], coords[2 * pl + 1],
                    coords[2 * p1], coords[2 * p1 + 1]);

                if (illegal)
                {
                    // The flip swaps the shared edge pr to pl for p0 to p1 by rewriting one vertex
                    // in each triangle; the three Link calls below then restore the twins around
                    // both triangles.
                    tris[a] = p1;
                    tris[b] = p0;

                    var hbl = halfedges[bl];

                    // The flipped edge was on the hull: the hull triangle is moved to a.
                    if (hbl == -1)
                    {
                        var e = hull_start;
                        do
                        {
                            // The hull triangle on this edge now sits at index a, so the ring is
                            // walked backwards to find the hull point that recorded bl.
                            if (hullTri[e] == bl)
                            {
                                hullTri[e] = a;
                                break;
                            }
                            e = hull_prev[e];
                        } while (e != hull_start);
                    }
                    Link(a, hbl);
                    Link(b, halfedges[ar]);
                    Link(ar, bl);

                    var br = b0 + (b + 1) % 3;

                    // br is the other outer edge that may have become illegal; a keeps its index
                    // and is rechecked on the next pass.
                    if (i < edgeStack.Length)
                        edgeStack[i++] = br;
                }
                else
                {
                    if (i == 0) break;
                    a = edgeStack[--i];
                }
            }

            // ar is the halfedge before a in the last triangle examined.
            return ar;
        }

        private void Link(int a, int b)
        {
            halfedges[a] = b;
            // -1 stands for no neighbour, so only a real twin is written back.
            if (b != -1) halfedges[b] = a;
        }

        private int AddTriangle(int i0, int i1, int i2, int a, int b, int c)
        {
            var t = trianglesLen;

            tris[t] = i0;
            tris[t + 1] = i1;
            tris[t + 2] = i2;

            Link(t, a);
            Link(t + 1, b);
            Link(t + 2, c);

            trianglesLen += 3;
            return t;
        }

        /// <summary>
        /// A monotone stand-in for the angle of (dx, dy), in [0, 1).
        /// </summary>
        private static double PseudoAngle(double dx, double dy)
        {
            // Examples: (1, 0) gives 0.5, (0, 1) gives 0.75, (-1, 0) gives 0 and (0, -1) gives
            // 0.25.
            var p = dx / (Math.Abs(dx) + Math.Abs(dy));
            return (dy > 0 ? 3 - p : 1 + p) / 4;
        }

        private static double Dist(double ax, double ay, double bx, double by)
        {
            var dx = ax - bx;
            var dy = ay - by;
            // Squared distance: it orders points the same way as the true distance without a
            // square root.
            return dx * dx + dy * dy;
        }

        /// <summary>
        /// True when p, q, r turn clockwise.
        /// </summary>
        private static bool Orient(double px, double py, double qx, double qy, double rx, double ry)
        {
            // The sign of the cross product of p to q and q to r.
            return (qy - py) * (rx - qx) - (qx - px) * (ry - qy) < 0;
        }

        private static bool InCircle(double ax, double ay, double bx, double by, double cx, double cy, double px, double py)
        {
            var dx = ax - px;
            var dy = ay - py;
            var ex = bx - px;
            var ey = by - py;
            var fx = cx - px;
            var fy = cy - py;

            var ap = dx * dx + dy * dy;
            var bp = ex * ex + ey * ey;
            var cp = fx * fx + fy * fy;

            // The sign of this determinant tells whether p lies inside the circle through a, b and
            // c, for triangles wound as the seed is.
            return dx * (ey * cp - bp * fy) - dy * (ex * cp - bp * fx) + ap * (ex * fy - ey * fx) < 0;
        }

        private static double Circumradius(double ax, double ay, double bx, double by, double cx, double cy)
        {
            var dx = bx - ax;
            var dy = by - ay;
            var ex = cx - ax;
            var ey = cy - ay;
            var bl = dx * dx + dy * dy;
            var cl = ex * ex + ey * ey;
            var d = 0.5 / (dx * ey - dy * ex);
            var x = (ey * bl - dy * cl) * d;
            var y = (dx * cl - ex * bl) * d;
            // Squared circumradius, enough for finding the smallest.
            return x * x + y * y;
        }

        private static void Circumcenter(double ax, double ay, double bx, double by, double cx, double cy, out double x, out double y)
        {
            var dx = bx - ax;
            var dy = by - ay;
            var ex = cx - ax;
            var ey = cy - ay;
            var bl = dx * dx + dy * dy;
            var cl = ex * ex + ey * ey;
            var d = 0.5 / (dx * ey - dy * ex);
            // The same offset as in Circumradius, added back to a to give the centre itself.
            x = ax + (ey * bl - dy * cl) * d;
            y = ay + (dx * cl - ex * bl) * d;
        }
    }
}
