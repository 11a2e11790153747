using System;

namespace Alravex.eLiteMap.Geometry
{
    /// <summary>
    /// A point with Z. Mutable like Point: the fields are public.
    /// </summary>
    public struct Point3
    {
        public double X;
        public double Y;
        public double Z;

        public Point3(double x, double y, double z)
        {
            X = x;
            Y = y;
            Z = z;
        }

        public Point3(Point point, double z) : this(point.X, point.Y, z)
        {
        }

        public static Point3 operator -(Point3 l, Point3 r) => new Point3(l.X - r.X, l.Y - r.Y, l.Z - r.Z);

        public Vector3 VectorTo(Point3 other) => new Vector3(other - this);

        /// <summary>
        /// Reads X as longitude, Y as latitude and Z as height, and gives the earth-centred
        /// coordinates.
        /// </summary>
        public Point3 ToEcef() => Ecef.GeodeticToEcef(this);

        public Point3 ToCartesian() => ToEcef();
    }

    public struct Vector3
    {
        public double X;
        public double Y;
        public double Z;

        public Vector3(double x, double y, double z)
        {
            X = x;
            Y = y;
            Z = z;
        }

        public Vector3(Point3 point) : this(point.X, point.Y, point.Z)
        {
        }

        public Vector3 CrossProduct(Vector3 other) => new Vector3(Y * other.Z - Z * other.Y, Z * other.X - X * other.Z, X * other.Y - Y * other.X);

        public Vector3 Cross(Vector3 other) => CrossProduct(other);

        public Vector3 Normalize()
        {
            double length = Math.Sqrt(X * X + Y * Y + Z * Z);
            return new Vector3(X / length, Y / length, Z / length);
        }
    }
}
