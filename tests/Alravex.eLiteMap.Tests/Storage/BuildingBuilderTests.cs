/*
 * Checks that BuildingBuilder.Triangles extrudes a closed ring upward by a height into two wall
 * triangles per segment between consecutive points, and yields nothing for a single point.
 */
using System.Linq;
using Alravex.eLiteMap.Geometry;
using Alravex.eLiteMap.Storage.glTF;
using Xunit;

namespace Alravex.eLiteMap.Tests.Storage
{
    public class BuildingBuilderTests
    {
        [Fact]
        public void ExtrudesEachRingSegmentIntoTwoWallTriangles()
        {
            var ring = new[] { new Point3(0, 0, 1), new Point3(10, 0, 1), new Point3(10, 5, 1), new Point3(0, 0, 1) };

            var walls = BuildingBuilder.Triangles(ring, 3).ToArray();

            // Three segments, two triangles each.
            Assert.Equal(6, walls.Length);
            // With height 3, the first triangle runs from the raised start (0,0,4) down to (0,0,1)
            // and along to (10,0,1); the second closes the quad at the raised end (10,0,4).
            Assert.Equal((0.0, 0.0, 4.0), (walls[0].A.X, walls[0].A.Y, walls[0].A.Z));
            Assert.Equal((0.0, 0.0, 1.0), (walls[0].B.X, walls[0].B.Y, walls[0].B.Z));
            Assert.Equal((10.0, 0.0, 1.0), (walls[0].C.X, walls[0].C.Y, walls[0].C.Z));
            Assert.Equal((10.0, 0.0, 4.0), (walls[1].C.X, walls[1].C.Y, walls[1].C.Z));
            // A single point forms no segment, so no triangles are produced.
            Assert.Empty(BuildingBuilder.Triangles(new[] { new Point3(0, 0, 0) }, 3));
        }
    }
}
