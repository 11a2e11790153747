/*
 * A mutable two-dimensional point value with exact-equality operators, vector arithmetic,
 * distances, projection between spatial references and a compass bearing string. Empty is the pair
 * of NaNs, and since NaN never equals NaN, Empty == Empty is false, so callers must test IsEmpty
 * instead. Point sequences are flattened into interleaved x,y arrays for the batch projection in
 * SpatialReference.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Alravex.eLiteMap.Geometry
{
    public struct Point
    {
        public double X;
        public double Y;

        public Point(double x = 0, double y = 0)
        {
            X = x;
            Y = y;
        }

        /// <summary>
        /// Reads only the first two elements; a shorter array throws IndexOutOfRangeException and
        /// any extra elements are ignored.
        /// </summary>
        internal Point(double[] a)
        {
            X = a[0];
            Y = a[1];
        }

        public override bool Equals(object obj)
        {
            if (obj is Point)
            {
                return this == (Point)obj;
            }
            return false;
        }

        public override int GetHashCode()
        {
            // XOR makes swapped points such as (1, 2) and (2, 1) share a hash, which Equals still
            // tells apart.
            return X.GetHashCode() ^ Y.GetHashCode();
        }

        /// <summary>
        /// Changes this point in place and also returns it; with a null reference or equal
        /// references it is returned unchanged. Because Point is a struct, calling this on a copy,
        /// such as a List element read through the indexer, leaves the stored value as it was, so
        /// use the returned value.
        /// </summary>
        public Point Project(SpatialReference source, SpatialReference dest, SpatialReferenceContext spatialReferenceContext = null)
        {
            if (source != null && dest != null)
            {
                if (!source.Equals(dest))
                {
                    var p = Geometries.Project(source, this, dest, spatialReferenceContext);
                    X = p.X;
                    Y = p.Y;
                }
            }
            return this;
        }

        internal double Magnitude
        {
            get { return Math.Sqrt(X * X + Y * Y); }
        }

        public static bool operator ==(Point left, Point right)
        {
            return left.X == right.X && left.Y == right.Y;
        }

        public static Point operator +(Point left, Point right)
        {
            return new Point(left.X + right.X, left.Y + right.Y);
        }

        public static Point operator -(Point left, Point right)
        {
            return new Point(left.X - right.X, left.Y - right.Y);
        }

        public static bool operator !=(Point left, Point right)
        {
            return !(left == right);
        }

        public static Point operator *(Point p, double val)
        {
            return new Point(p.X * val, p.Y * val);
        }

        public static readonly Point Empty = new Point(Double.NaN, Double.NaN);

        public double Distance2(Point other)
        {
            return (X - other.X) * (X - other.X) + (Y - other.Y) * (Y - other.Y);
        }

        public double Distance(Point other)
        {
            return Math.Sqrt(this.Distance2(other));
        }

        internal static Point FromArray(double[] a)
        {
            return new Point(a[0], a[1]);
        }

        internal double[] ToArray()
        {
            var a = new double[2];
            a[0] = X;
            a[1] = Y;
            return a;
        }

        /// <summary>
        /// Interleaves coordinates: the points (1, 2) and (3, 4) become [1, 2, 3, 4].
        /// </summary>
        internal static double[] ToCoordinateArray(IEnumerable<Point> a)
        {
            return a.SelectMany(p => p.ToArray()).ToArray();
        }

        public override string ToString()
        {
            return string.Format("({0}, {1})", X, Y);
        }

        public bool IsEmpty()
        {
            return (Double.IsNaN(X) && Double.IsNaN(Y));
        }

        /// <summary>
        /// True when the two distances to the ends add up to the segment length within a relative
        /// 3e-5, meaning the point lies on or very near the segment. For begin (0, 0), end (10, 0)
        /// and this (5, 0) the ratio is exactly 1. A zero-length segment divides by zero, which
        /// yields infinity or NaN, so the result is false.
        /// </summary>
        public bool OnEdge(Point begin, Point end)
        {
            double d1 = Distance(begin);
            double d2 = Distance(end);
            double lenDeg = begin.Distance(end);
            if (Math.Abs((d1 + d2) / lenDeg - 1) < 3e-5)
                return true;
            return false;
        }

        /// <summary>
        /// The four characters of axisNames are read as east, north, west and south, in that order.
        /// For example, from (0, 0) to (1, 1) the angle is 45, which gives N, then E, with 45
        /// degrees from the north-south axis. To (-1, 1) the angle is 135, which gives N and W with
        /// 45 degrees.
        /// </summary>
        public string GetDirectionString(Point other, string axisNames = "ENWS", int secondsPrecision = 2)
        {
            if (this == other)
                throw new InvalidOperationException("Incorrect direction");

            // Degrees counterclockwise from the positive x axis, in the range (-180, 180].
            var angle = Math.Atan2(other.Y - Y, other.X - X) * 180.0 / Math.PI;
            // A zero or positive angle points up or along the x axis and picks the north letter; a
            // negative angle picks south.
            var ns = angle >= 0 ? axisNames[1] : axisNames[3];

            angle = Math.Abs(angle);

            var ew = axisNames[2];
            // After the absolute value, more than 90 means a westward x component. Both branches
            // turn the angle into its distance from the north-south axis.
            if (angle > 90)
                angle -= 90;
            else
            {
                ew = axisNames[0];
                angle = 90 - angle;
            }

            var d = Degrees.FromDouble(angle);
            // secondsPrecision builds a fixed-point format, so 2 gives "F2" with two decimals.
            var s = d.seconds.ToString(String.Format("F{0}", secondsPrecision));
            return String.Format("{0}{1}°{2}'{3}\"{4}", ns, ew, d.degrees, d.minutes, s);
        }

    }
}
