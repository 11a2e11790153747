using Alravex.eLiteMap.Drawing;
using Alravex.eLiteMap.IO;

namespace Alravex.eLiteMap.Geometry
{
    public static class PolygonTriangulation
    {
        public static Mesh Triangulate(Geometry geometry)
        {
            // The native result is one flat array: three counts, then two values per point, three
            // indices per triangle, and one value per height, read strictly in that order.
            var mesh = NativeMethods.Triangulate(NativeRuntime.GetBridge(), geometry);

            // Each slot holds a boxed value, so the cast must match the stored type exactly or it
            // throws.
            int NPoints = (int)mesh[0];
            int NTriangles = (int)mesh[1];
            int NZs = (int)mesh[2];

            var tmesh = new Mesh
            {
                Points = new Point[NPoints],
                Triangles = new Triangle[NTriangles],
                Zs = NZs > 0 ? new double[NZs] : null
            };

            // Data starts after the three counts; for 2 points and 1 triangle, points fill slots 3
            // to 6 and the triangle fills 7 to 9.
            int pos = 3;

            // copy points
            for (int p = 0; p < NPoints; p++)
            {
                tmesh.Points[p].X = (double)mesh[pos++];
                tmesh.Points[p].Y = (double)mesh[pos++];
            }

            // copy triangles
            for (int t = 0; t < NTriangles; t++)
            {
                tmesh.Triangles[t] = new Triangle();
                tmesh.Triangles[t].FirstVertex = (int)mesh[pos++];
                tmesh.Triangles[t].SecondVertex = (int)mesh[pos++];
                tmesh.Triangles[t].ThirdVertex = (int)mesh[pos++];
            }

            // copy zs
            for (int z = 0; z < NZs; z++)
                tmesh.Zs[z] = (double)mesh[pos++];

            return tmesh;
        }


        /// <summary>
        /// A triangle defining an index on points.
        /// </summary>
        public class Triangle
        {
            public int FirstVertex;
            public int SecondVertex;
            public int ThirdVertex;
        }

        /// <summary>
        /// A triangle mesh containing points and triangles.
        /// </summary>
        public class Mesh
        {
            /// <summary>
            /// Gets or sets the points in the triangle mesh.
            /// </summary> 
            public Point[] Points { get; set; }

            /// <summary>
            /// Optional heights, null when the native result reports none.
            /// </summary>
            public double[] Zs { get; set; }

            /// <summary>
            /// Gets or sets the triangles in the triangle mesh.
            /// </summary>
            public Triangle[] Triangles { get; set; }
        }
    }
}
