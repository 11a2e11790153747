using System;

namespace Alravex.eLiteMap.Geometry
{
    /// <summary>
    /// http://www.earthpoint.us/convert.aspx
    /// </summary>
    public class Ecef
    {
        // 大半径（赤道半轴長さ）
        public const double SemiMajorAxis = 6378137;

        // 小半径（極半軸長さ）
        public const double SemiMinorAxis = 6356752.314245;

        // Flattening
        public const double Flattening = 0.003352810664775694;

        /// <summary>
        /// f=1-sqrt(1-e^2)
        /// http://en.wikipedia.org/wiki/Flattening
        /// </summary>
        public const double EccentricitySquared = 0.0066943799901975545;

        /// <summary>
        /// http://en.wikipedia.org/wiki/Geodetic_system
        /// geocentric latitude = atan( (1-f)^2 * tan(geodetic latitude) )
        /// cf = 1-f
        /// </summary>
        public const double OneMinusFlattening = 0.9966471893352243;

        /// <summary>
        /// Degrees to Radians
        /// </summary>
        public const double Deg2Rad = Math.PI / 180.0;

        /// <summary>
        /// Radians to Degrees
        /// </summary>
        public const double Rad2Deg = 180.0 / Math.PI;

        /// <summary>
        /// Geodetic Coordinates to ECEF Coordinates
        /// </summary>
        /// <param name="point">Geodetic Coordinates, where point.Y=Latitude, point.X=Longitude, and point.Z=Altitude</param>
        /// <returns></returns>
        public static Point3 GeodeticToEcef(Point3 point)
        {
            // Point3 stores latitude in Y and longitude in X, so the arguments are swapped here to
            // match the (lat, lon, h) order of the overload.
            return GeodeticToEcef(point.Y, point.X, point.Z);
        }

        /// <summary>
        /// Geodetic Coordinates to ECEF Coordinates
        /// </summary>
        /// <param name="lat">Latitude</param>
        /// <param name="lon">Longitude</param>
        /// <param name="h">Ellipsoid height</param>
        /// <returns></returns>
        public static Point3 GeodeticToEcef(double lat, double lon, double h)
        {
            double clon, slon, N;
            Point3 result = new Point3();
            double radLat = lat * Deg2Rad;
            double radLon = lon * Deg2Rad;

            double sa = Math.Sin(radLat);
            // N is the prime vertical radius of curvature; it grows from the semi-major axis at
            // the equator toward the poles because sin(lat) enters the denominator.
            N = Ecef.SemiMajorAxis / Math.Sqrt(1 - Ecef.EccentricitySquared * sa * sa);

            clon = Math.Cos(radLon);
            slon = Math.Sin(radLon);
            // Recomputes the same sine as before; sa already holds sin(radLat), so the result is
            // unchanged.
            sa = Math.Sin(radLat);
            double ca = Math.Cos(radLat);

            result.X = (h + N) * ca * clon;
            result.Y = (h + N) * ca * slon;
            // Z uses (1 - e^2)·N instead of N because the ellipsoid is flattened along the polar
            // axis; at lat 90, h 0 this gives about 6356752 m, the semi-minor axis.
            result.Z = (h + (1 - Ecef.EccentricitySquared) * N) * sa;
            return result;
        }

        /// <summary>
        /// ECEF Coordinates to Geodetic Coordinates
        /// </summary>
        /// <param name="p"><see cref="Point3"/></param>
        /// <returns>Geodetic Coordinates, where point.Y=Latitude, point.X=Longitude, and point.Z=Altitude</returns>
        public static Point3 EcefToGeodetic(Point3 p)
        {
            return EcefToGeodetic(p.X, p.Y, p.Z);
        }

        /// <summary>
        /// ECEF Coordinates to Geodetic Coordinates
        /// </summary>
        /// <param name="x"></param>
        /// <param name="y"></param>
        /// <param name="z"></param>
        /// <returns></returns>
        public static Point3 EcefToGeodetic(double x, double y, double z)
        {
            double a = Ecef.SemiMajorAxis;
            double b = Ecef.SemiMinorAxis;
            double e_sq = Ecef.EccentricitySquared;

            double h, p;
            double N;

            double theta;
            double lon, lat;

            // p is the distance from the polar axis; at a pole it is 0 and longitude from Atan2(0,
            // 0) comes out as 0.
            p = Math.Sqrt(x * x + y * y);

            // Closed-form single-step approximation using the parametric angle theta, so no
            // iteration is done and the result is approximate rather than exact.
            theta = Math.Atan2(z * a, p * b);
            double st = Math.Sin(theta);
            double ct = Math.Cos(theta);

            lat = Math.Atan2(z + e_sq / (1 - e_sq) * b * st * st * st, p - e_sq * a * ct * ct * ct);
            lon = Math.Atan2(y, x);

            N = a / Math.Sqrt(1 - e_sq * Math.Sin(lat) * Math.Sin(lat));
            // Dividing by cos(lat) becomes unstable near the poles, where cos(lat) approaches 0.
            h = (p / Math.Cos(lat)) - N;
            // Result follows the same convention as the input of GeodeticToEcef: X longitude, Y
            // latitude, both in degrees, Z height in metres.
            return new Point3(lon * Rad2Deg, lat * Rad2Deg, h);
        }
    }
}
