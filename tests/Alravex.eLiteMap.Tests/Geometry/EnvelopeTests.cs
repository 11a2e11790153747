/*
 * Checks Envelope arithmetic: Intersect may give an inverted box, which Incorrect flags when the
 * inputs do not overlap, and Scale resizes each axis about the centre.
 */
using Alravex.eLiteMap.Geometry;
using Xunit;

namespace Alravex.eLiteMap.Tests.Geometry
{
    public class EnvelopeTests
    {
        [Fact]
        public void IntersectTakesTheLargerMinimumsAndTheSmallerMaximums()
        {
            var result = new Envelope(0, 0, 10, 10).Intersect(new Envelope(5, -5, 15, 5));

            // x runs from max(0,5)=5 to min(10,15)=10 and y from max(0,-5)=0 to min(10,5)=5, in
            // ToArray's order minX, minY, maxX, maxY.
            Assert.Equal(new[] { 5.0, 0.0, 10.0, 5.0 }, result.ToArray());
            Assert.False(result.Incorrect());
        }

        [Fact]
        public void IntersectOfApartBoxesIsInverted()
        {
            var result = new Envelope(0, 0, 1, 1).Intersect(new Envelope(2, 2, 3, 3));

            Assert.True(result.Incorrect());
        }

        [Fact]
        public void ScaleKeepsTheCentre()
        {
            var envelope = new Envelope(0, 0, 10, 4);

            envelope.Scale(2, 0.5);

            // The centre is (5,2): width 10 doubles to 20, giving x -5..15; height 4 halves to 2,
            // giving y 1..3.
            Assert.Equal(new[] { -5.0, 1.0, 15.0, 3.0 }, envelope.ToArray());
        }
    }
}
