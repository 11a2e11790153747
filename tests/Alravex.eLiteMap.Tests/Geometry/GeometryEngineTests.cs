/*
 * Runs in the shared engine collection and checks Geometry operations that pass through the
 * engine: reading parts and points, union of a sequence, parsing well-known text with a Z suffix,
 * the spatial-reference check and the convex hull with its buffered fallback.
 */
using System;
using Alravex.eLiteMap.Geometry;
using Alravex.eLiteMap.Tests.Engine;
using Xunit;

namespace Alravex.eLiteMap.Tests.Geometry
{
    using Geometry = Alravex.eLiteMap.Geometry.Geometry;

    [Collection(StandInEngineCollection.Name)]
    public class GeometryEngineTests
    {
        private static readonly Point[] Triangle = { new Point(0, 0), new Point(4, 0), new Point(0, 3) };

        [Fact]
        public void APolygonBuiltThroughTheEngineReadsMissingPartsAndPointsAsEmptyLists()
        {
            var polygon = new Geometry(GeometryType.Polygon, Triangle);

            // When the engine returns no parts or points, the wrapper gives empty lists rather
            // than null.
            Assert.Empty(polygon.GetParts());
            Assert.Empty(polygon.GetPoints());
        }

        [Fact]
        public void UnionOfASequenceAsksTheEngineOnlyFromTheSecondGeometryOn()
        {
            var first = new Geometry(GeometryType.Polygon, Triangle);
            var second = new Geometry(GeometryType.Polygon, Triangle);

            // An empty sequence yields null and a single geometry is returned as is, with no
            // engine call; only a second element produces a new geometry.
            Assert.Null(new Geometry[0].Union());
            Assert.Same(first, new[] { first }.Union());
            Geometry union = new[] { first, second }.Union();
            Assert.NotNull(union);
            Assert.NotSame(first, union);
        }

        [Fact]
        public void WellKnownTextWithAZSuffixBeforeTheParenthesisKeepsItsType()
        {
            // A Z written directly before the parenthesis, without a space, still parses as a
            // Point.
            Assert.Equal(GeometryType.Point, Geometry.FromWkt("POINT Z(1 2 3)").Type);
        }

        [Fact]
        public void EnsureSpatialReferenceKeepsTheGeometryWhenTheReferenceMatches()
        {
            var polygon = new Geometry(GeometryType.Polygon, Triangle);

            // The new polygon's reference matches the requested null, so the same instance comes
            // back rather than a new geometry.
            Assert.Same(polygon, polygon.EnsureSpatialReference(null));
        }

        [Fact]
        public void ConvexHullSafeBuffersThePointsWhenNoHullCanBeBuilt()
        {
            var none = new Point[0];

            // Four points, one of them inside the triangle, give a hull; with no points ConvexHull
            // throws, while ConvexHullSafe with a buffer of 10 still returns a geometry.
            Assert.IsType<Geometry>(new[] { new Point(0, 0), new Point(4, 0), new Point(0, 3), new Point(1, 1) }.ConvexHull(null));
            // The hull's own failure message is in the hidden message table.
            Assert.Contains("INTERNAL_EX_01", Assert.Throws<NotSupportedException>(() => none.ConvexHull(null)).Message);
            Assert.NotNull(none.ConvexHullSafe(10, null));
        }
    }
}
