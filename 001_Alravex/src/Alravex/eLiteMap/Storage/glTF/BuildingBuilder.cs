/*
 * Extrudes building footprints into one glTF mesh inside a GLB container. Each polygon is
 * projected and flattened, and every component gets flat roof triangles at the given height plus
 * two wall triangles per consecutive pair of ring points. Triangles are grouped into primitives by
 * colour: a new primitive, with its own vertex, normal and index accessors, starts whenever the
 * colour changes from the previous call. Every vertex is shifted relative to the origin and
 * written with its face normal and a sequential index, so no vertices are shared.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Alravex.eLiteMap.Drawing;
using Alravex.eLiteMap.Geometry;

namespace Alravex.eLiteMap.Storage.glTF
{
    public class BuildingBuilder
    {
        readonly GLB glb;

        readonly Mesh mesh;

        Accessor indexAccessor;
        Accessor verticesAccessor;
        Accessor normalsAccessor;

        Color previousColor;

        readonly Point3 _origin;

        /// <summary>
        /// Counts the features added so far; each call to AddFeature passes it down with every
        /// triangle and then increments it.
        /// </summary>
        int _featureIndex;

        /// <summary>
        /// Caches one material per colour, so a colour that returns after another colour reuses its
        /// existing material.
        /// </summary>
        readonly Dictionary<Color, Material> materials = new Dictionary<Color, Material>();

        /// <summary>
        /// Next index to write into the current index accessor; it is reset to 0 with each new set
        /// of accessors, because indices refer to that primitive's own vertex accessor.
        /// </summary>
        uint previousIndex;

        /// <summary>
        /// The builder owns a single mesh, attached to a new node in the scene, and every primitive
        /// it creates is added to that mesh.
        /// </summary>
        public BuildingBuilder(GLB glb, Point3 origin)
        {
            this.glb = glb;
            this._origin = origin;
            this.mesh = glb.AllocMesh();
            glb.AllocNode(glb.Scene).Mesh = this.mesh;
        }

        public void AddFeature(Geometry.Geometry polygon, double height, Color roofColor, Color wallsColor)
        {
            // Closing coordinates are cleaned, the polygon is projected to Web Mercator and
            // flattened before triangulation, so roof and wall points share one planar coordinate
            // system.
            polygon = polygon.CleanClosingCoordinates().ProjectToWebMercator().Flatten(1);

            Geometry.Geometry[] components = polygon.Explode();

            for (int index = 0; index < components.Length; index++)
            {
                Geometry.Geometry component = components[index];
                // Each ring of the component becomes a separate wall strip in the loop below.
                IEnumerable<IReadOnlyList<Point3>> wall = component.Get3dCoordinates();

                AddTriangles(_featureIndex, Triangles(component, height), roofColor);

                foreach (IReadOnlyList<Point3> wallPart in wall)
                    AddTriangles(_featureIndex, Triangles(wallPart, height), wallsColor);
            }

            _featureIndex++;
        }

        /// <summary>
        /// Roof triangles reuse the triangulated outline, each vertex raised to the given height.
        /// </summary>
        IEnumerable<Primitive1> Triangles(Geometry.Geometry polygon, double height)
        {

            var recreateCoordinates = new { mesh = PolygonTriangulation.Triangulate(polygon), height };
            return recreateCoordinates.mesh.Triangles.Select(tr =>
                new Primitive1(
                    new Point3(recreateCoordinates.mesh.Points[tr.FirstVertex].X, recreateCoordinates.mesh.Points[tr.FirstVertex].Y, recreateCoordinates.height),
                    new Point3(recreateCoordinates.mesh.Points[tr.SecondVertex].X, recreateCoordinates.mesh.Points[tr.SecondVertex].Y, recreateCoordinates.height),
                    new Point3(recreateCoordinates.mesh.Points[tr.ThirdVertex].X, recreateCoordinates.mesh.Points[tr.ThirdVertex].Y, recreateCoordinates.height))
            );
        }

        /// <summary>
        /// Builds a vertical quad from base Z to Z + height for each pair of consecutive points.
        /// For example, 3 points give 2 edges and 4 triangles, and fewer than 2 points give none.
        /// No edge from the last point back to the first is added here.
        /// </summary>
        internal static IEnumerable<Primitive1> Triangles(IReadOnlyList<Point3> wall, double height)
        {
            Point3 end1 = new Point3(), end2 = new Point3();

            for (int pointIndex = 0, i = pointIndex + 1; i < wall.Count; pointIndex++, i++)
            {
                end1 = wall[pointIndex];
                end2 = wall[i];
                // extrusion from end1 to end2
                yield return new Primitive1(
                    new Point3(end1.X, end1.Y, end1.Z + height),
                    new Point3(end1.X, end1.Y, end1.Z),
                    new Point3(end2.X, end2.Y, end2.Z));

                yield return new Primitive1(
                    new Point3(end1.X, end1.Y, end1.Z + height),
                    new Point3(end2.X, end2.Y, end2.Z),
                    new Point3(end2.X, end2.Y, end2.Z + height));
            }
        }

        void AddTriangles(int featureIndex, IEnumerable<Primitive1> triangles, Color color)
        {
            Material material = GetOrCreateMaterial(color, out bool justCreated);

            // Accessors are only replaced when the material lookup reports a new or changed
            // colour. Consecutive calls with the same colour therefore keep appending to the same
            // primitive.
            if (justCreated)
            {
                verticesAccessor = glb.AllocAccessor(AccessorType.VEC3, AccessorDataType.FLOAT, Target.ARRAY_BUFFER);

                normalsAccessor = glb.AllocAccessor(AccessorType.VEC3, AccessorDataType.FLOAT, Target.ARRAY_BUFFER);

                indexAccessor = glb.AllocAccessor(AccessorType.SCALAR, AccessorDataType.UNSIGNED_INT, Target.ELEMENT_ARRAY_BUFFER);

                previousIndex = 0;

                Primitive primitive = new Primitive(PrimitiveMode.Triangles);
                primitive.Material = material;

                primitive.Attributes[""] = verticesAccessor;
                primitive.Attributes[""] = normalsAccessor;
                primitive.Indices = indexAccessor;

                this.mesh.Primitives.Add(primitive);
            }

            foreach (Primitive1 triangle in triangles)
                AddTriangle(triangle, featureIndex);
        }

        /// <summary>
        /// Each corner goes through ToCartesian and then has _origin subtracted. This keeps the
        /// values small before AddVertex casts them to float.
        /// </summary>
        Primitive1 TransformForLocalOrigin(Primitive1 t)
        {
            Point3 h = t.A.ToCartesian();
            Point3 i = t.B.ToCartesian();
            Point3 j = t.C.ToCartesian();

            Point3 a = h - _origin;
            Point3 b = i - _origin;
            Point3 c = j - _origin;

            return new Primitive1(a, b, c);
        }

        void AddTriangle(Primitive1 tr, int batchId)
        {
            tr = TransformForLocalOrigin(tr);

            Vector3 normal;
            normal = ComputeNormal(tr);

            AddPoint(tr.A, normal, batchId);
            AddPoint(tr.B, normal, batchId);
            AddPoint(tr.C, normal, batchId);
        }

        /// <summary>
        /// Returns the cross product of AB and AC without normalising it. Its length is twice the
        /// triangle's area, and by the right-hand rule its direction follows the winding A→B→C.
        /// </summary>
        private Vector3 ComputeNormal(Primitive1 tr)
        {
            Vector3 ab = tr.A.VectorTo(tr.B);
            Vector3 ac = tr.A.VectorTo(tr.C);

            return ab.CrossProduct(ac);
        }

        void AddVertex(Point3 p)
        {
            // The index written equals the running vertex count, so each vertex is referenced
            // exactly once.
            indexAccessor.WriteScalar(previousIndex++);
            verticesAccessor.WriteVec3((float)p.X, (float)p.Y, (float)p.Z);
        }

        void AddPoint(Point3 p, Vector3 normal, int batchId)
        {
            AddVertex(p);
            // The normal is written right after its vertex, so the nth normal always matches the
            // nth vertex.
            normalsAccessor.WriteVec3((float)normal.X, (float)normal.Y, (float)normal.Z);
        }

        Material GetOrCreateMaterial(Color color, out bool isNewMaterial)
        {
            if (materials.TryGetValue(color, out Material material))
            {
                // A cached colour counts as new only when it differs from the previous call's
                // colour. For example, red, red, blue, red starts primitives on calls 1, 3 and 4,
                // and call 4 reuses the cached red material.
                isNewMaterial = color.Rgba != this.previousColor.Rgba;
            }
            else
            {
                isNewMaterial = true;

                material = glb.AllocMaterial();
                PbrMetallicRoughness pbrMetallicRoughness = new PbrMetallicRoughness();
                pbrMetallicRoughness.BaseColorFactor = new ColorF((float)color.R / 2, (float)color.G / 2, (float)color.B / 2, (float)color.A / 2);
                pbrMetallicRoughness.MetallicFactor = 0.0f;
                pbrMetallicRoughness.RoughnessFactor = 0.0f;
                material.PbrMetallicRoughness = pbrMetallicRoughness;
                // Only fully opaque colours (A = 255) get OPAQUE; any lower alpha switches to
                // BLEND.
                material.AlphaMode = color.A == 255 ? AlphaMode.OPAQUE : AlphaMode.BLEND;
                material.DoubleSided = true;

                materials[color] = material;
            }

            previousColor = color;


            return material;
        }
    }
}
