/*
 * Checks the geodetic-to-ECEF conversion: a point given as longitude, latitude and height survives
 * the trip there and back, and the origin maps onto the X axis at the semi-major axis.
 */
using Alravex.eLiteMap.Geometry;
using Xunit;

namespace Alravex.eLiteMap.Tests.Geometry
{
    public class EcefTests
    {
        [Fact]
        public void GeodeticPointSurvivesTheRoundTripThroughEcef()
        {
            var ecef = Ecef.GeodeticToEcef(new Point3(139.7, 35.6, 40.0));
            var back = Ecef.EcefToGeodetic(ecef);

            Assert.Equal(139.7, back.X, 9);
            Assert.Equal(35.6, back.Y, 9);
            Assert.Equal(40.0, back.Z, 3);
        }

        [Fact]
        public void EquatorAtGreenwichLiesOnTheSemiMajorAxis()
        {
            // At zero latitude and longitude the point lies on the equator at the prime meridian,
            // so Y and Z vanish.
            var ecef = Ecef.GeodeticToEcef(0, 0, 0);

            Assert.Equal(Ecef.SemiMajorAxis, ecef.X, 6);
            Assert.Equal(0, ecef.Y, 6);
            Assert.Equal(0, ecef.Z, 6);
        }
    }
}
