/*
 * Holds an axis-aligned rectangle as four public bounds plus an optional spatial reference, and
 * provides the usual extent operations on it. Growing it to take in other envelopes or points,
 * intersecting, disjoint tests and containment work on those bounds. Envelopes in a different
 * spatial reference are first reprojected through GeometryProjection. Equality and ordering
 * compare coordinates only and ignore the spatial reference, and the box can be turned into
 * arrays, text or a closed five-point polygon.
 */
using System;
using System.Collections.Generic;
using System.Globalization;

namespace Alravex.eLiteMap.Geometry
{
    public partial class Envelope
    {
        private const char Separator = ';';

        private SpatialReference _spatialReference;

        public double XMax;
        public double XMin;
        public double YMax;
        public double YMin;

        /// <summary>
        /// The first point supplies both minimums and the second both maximums, so callers must
        /// pass them in that order for Incorrect to return false.
        /// </summary>
        public Envelope(Point leftTop, Point rightBottom, SpatialReference spref = null)
        {
            XMin = leftTop.X;
            YMin = leftTop.Y;
            _spatialReference = spref;
            XMax = rightBottom.X;
            YMax = rightBottom.Y;
        }

        /// <summary>
        /// With every default, XMin 0 is greater than XMax -1, so a parameterless Envelope is
        /// reported as Incorrect until its bounds are set.
        /// </summary>
        public Envelope(double xMin = 0, double yMin = 0, double xMax = -1, double yMax = 0, SpatialReference spref = null)
        {
            XMin = xMin;
            YMax = yMax;
            _spatialReference = spref;
            YMin = yMin;
            XMax = xMax;
        }

        public Envelope(Envelope envelope, SpatialReference spref = null)
        {
            SetFrom(envelope, spref);
        }

        /// <summary>
        /// Returns true when either axis is inverted or any bound is NaN, which covers envelopes
        /// cleared by SetNull. Example: XMin 5 with XMax 3 is Incorrect.
        /// </summary>
        public bool Incorrect()
        {
            if (XMin <= XMax && YMin <= YMax)
            {
                if (!(double.IsNaN(XMin) || double.IsNaN(YMin) || double.IsNaN(XMax)
                      || double.IsNaN(YMax)))
                    return false;
            }
            return true;
        }

        /// <summary>
        /// An explicit reference wins; otherwise the copy keeps the source's reference.
        /// </summary>
        private void SetFrom(Envelope a, SpatialReference b = null)
        {
            XMin = a.XMin;
            YMax = a.YMax;
            XMax = a.XMax;
            YMin = a.YMin;
            _spatialReference = b ?? a.GetSpatialReference();
        }

        public Point CenterPoint => new Point((XMax + XMin) / 2, (YMax + YMin) / 2);

        public double Width => XMax - XMin;

        public double Height => YMax - YMin;

        /// <summary>
        /// The growth is split evenly across both sides. Example: [0,10] with dx 4 becomes [-2,12],
        /// and a negative dx shrinks the box.
        /// </summary>
        public void Expand(double dx, double dy)
        {
            XMin -= dx / 2;
            YMax += dy / 2;
            XMax += dx / 2;
            YMin -= dy / 2;
        }

        /// <summary>
        /// The argument is copied before any projection, so the caller's envelope is never
        /// modified. It is reprojected only when this envelope has a reference that does not Equal
        /// the other's.
        /// </summary>
        public void Expand(Envelope envelope)
        {
            if (envelope.IsNull()) return;

            var envelope2 = new Envelope(envelope);
            if (SpatialReference != null && !SpatialReference.Equals(envelope.SpatialReference))
            {
                envelope2 = envelope2.Project(SpatialReference);
            }

            // An envelope that IsNull adopts the other box wholesale, including its spatial
            // reference, instead of taking min/max against its own bounds.
            if (this.IsNull())
            {
                XMin = envelope2.XMin;
                YMax = envelope2.YMax;
                XMax = envelope2.XMax;
                YMin = envelope2.YMin;
                SpatialReference = envelope2.SpatialReference;
                return;
            }
            if(XMin > envelope2.XMin)
                XMin = envelope2.XMin;
            if(XMax < envelope2.XMax)
                XMax = envelope2.XMax;
            if(YMin > envelope2.YMin)
                YMin = envelope2.YMin;
            if(YMax < envelope2.YMax)
                YMax = envelope2.YMax;
        }

        /// <summary>
        /// Works on a copy of this envelope, so neither operand changes.
        /// </summary>
        public Envelope Union(Envelope envelope)
        {
            var result = new Envelope(XMin, YMin, XMax, YMax, SpatialReference);
            result.Expand(envelope);
            return result;
        }

        public void Expand(IEnumerable<Envelope> envelopes)
        {
            using (var enumerator = envelopes.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    var current = enumerator.Current;
                    Expand(current);
                }
            }
        }

        /// <summary>
        /// Edges are inclusive, so an envelope contains itself. No projection is done, so both
        /// envelopes must already share coordinates.
        /// </summary>
        public bool Contains(Envelope envelope)
        {
            if (envelope.XMax > XMax) return false;

            if (envelope.YMax > YMax) return false;

            if (envelope.XMin < XMin) return false;

            return envelope.YMin >= YMin;
        }

        /// <summary>
        /// Scales about the center. Example: X range [0,10] with xScale 2 gives width 20 around
        /// center 5, which is [-5,15].
        /// </summary>
        public void Scale(double xScale, double yScale)
        {
            var point = CenterPoint;
            var width = Width * xScale;
            var height = Height * yScale;
            XMin = point.X - width / 2;
            YMax = point.Y + height / 2;
            XMax = point.X + width / 2;
            YMin = point.Y - height / 2;
        }

        public bool Disjoint(Envelope envelope)
        {
            // Projection happens only when this envelope has a reference; otherwise the other
            // envelope's coordinates are used as they are.
            if (SpatialReference != envelope.SpatialReference && SpatialReference != null)
            {
                envelope = envelope.Project(SpatialReference);
            }
            if (this.IsNull() || envelope.IsNull()) return true;

            // Touching edges count as intersecting, because only strict gaps return true.
            if (envelope.XMax < XMin) return true;

            if (envelope.YMax < YMin) return true;

            if (envelope.XMin > XMax) return true;

            if (envelope.YMin > YMax) return true;

            return false;
        }

        public bool Intersects(Envelope envelope)
        {
            return !Disjoint(envelope);
        }

        public double Area => Width * Height;

        public void Offset(double xOffset, double yOffset)
        {
            XMin += xOffset;
            YMax += yOffset;
            XMax += xOffset;
            YMin += yOffset;
        }

        /// <summary>
        /// The result can be inverted when the boxes do not overlap. Example: X ranges [0,10] and
        /// [20,30] give XMin 20 and XMax 10, which Incorrect then reports.
        /// </summary>
        public Envelope Intersect(Envelope extent)
        {
            if (SpatialReference != extent.SpatialReference)
            {
                extent = extent.Project(SpatialReference);
            }

            // The object initializer replaces all four bounds given to the constructor.
            var envelope = new Envelope(1.0, 1.0, 13.0, 1.0, null)
            {
                XMin = Math.Max(XMin, extent.XMin),
                XMax = Math.Min(XMax, extent.XMax),
                YMin = Math.Max(YMin, extent.YMin),
                YMax = Math.Min(YMax, extent.YMax)
            };

            envelope._spatialReference = SpatialReference;
            return envelope;
        }

        /// <summary>
        /// The element order is XMin, YMin, XMax, YMax, which is the order FromArray reads back.
        /// </summary>
        public double[] ToArray()
        {
            var array = new double[4];
            array[0] = XMin;
            array[1] = YMin;
            array[2] = XMax;
            array[3] = YMax;
            return array;
        }

        public Envelope Project(SpatialReference destination, SpatialReferenceContext spatialReferenceContext = null)
        {
            // The context-aware overload is used only when both references are known.
            if (destination != null && SpatialReference != null)
            {
                return GeometryProjection.Project(SpatialReference, this, destination, spatialReferenceContext);
            }

            return GeometryProjection.Project(this, destination);
        }

        public SpatialReference SpatialReference
        {
            get => _spatialReference;
            set => _spatialReference = value;
        }

        public SpatialReference GetSpatialReference()
        {
            return _spatialReference;
        }

        public Envelope Extent => this;

        public Envelope Clone()
        {
            return new Envelope(XMin, YMin, XMax, YMax, SpatialReference);
        }

        /// <summary>
        /// The array must hold at least four elements in ToArray order; a shorter array throws
        /// IndexOutOfRangeException.
        /// </summary>
        public static Envelope FromArray(double[] array, SpatialReference spref = null)
        {
            var result = new Envelope(1.0, 1.0, 13.0, 1.0, null)
            {
                XMin = array[0],
                YMin = array[1],
                XMax = array[2],
                YMax = array[3]
            };
            result.SpatialReference = spref;
            return result;
        }

        /// <summary>
        /// The spatial reference plays no part, so the same numbers in different projections
        /// compare equal.
        /// </summary>
        public static bool operator ==(Envelope left, Envelope right)
        {
            if (ReferenceEquals(right, left))
                return true;
            if (right is null || left is null)
                return false;

            if (left.XMin.Equal(right.XMin) && left.YMin.Equal(right.YMin) && left.XMax.Equal(right.XMax) &&
                left.YMax.Equal(right.YMax)) return true;
            return false;
        }

        /// <summary>
        /// "Greater" means not equal and not less, following the area-then-corner order of operator
        /// &lt;.
        /// </summary>
        public static bool operator >(Envelope left, Envelope right)
        {
            if (left != right)
                return !(left < right);
            return false;
        }

        public static bool operator !=(Envelope left, Envelope right)
        {
            return !(left == right);
        }

        public static bool operator <(Envelope left, Envelope right)
        {
            // These checks use the overloaded ==, which returns false for a null on only one side,
            // so a null operand reaches the throw.
            if (left == null) throw new ArgumentNullException("left");
            if (right == null) throw new ArgumentNullException("right");

            // Area decides first, then XMin, then YMin. Example: a 2x2 box at (0,0) and a 1x4 box
            // at (1,0) both have area 4, so the first is smaller because 0 < 1.
            var surface = left.Area;
            var surface2 = right.Area;
            if (surface.Equal(surface2))
            {
                if (left.XMin < right.XMin)
                    return true;
                if (left.XMin > right.XMin)
                    return false;
                if (left.YMin < right.YMin)
                    return true;
                return false;
            }
			
            return surface < surface2;
        }

        /// <summary>
        /// All four edges are inclusive, so a point on the border is contained.
        /// </summary>
        public bool Contains(Point point)
        {
            if (point.X <= XMax)
            {
                if (point.X < XMin) return false;

                if (point.Y > YMax) return false;

                return point.Y >= YMin;
            }
            return false;
        }

        /// <summary>
        /// A null or non-Envelope argument gives false; otherwise the coordinate-only == decides.
        /// </summary>
        public override bool Equals(object obj)
        {
            var envelope = obj as Envelope;
            if (envelope != null) return this == envelope;
            return false;
        }

        /// <summary>
        /// An empty point is ignored, and a null envelope collapses to a zero-size box at the
        /// point.
        /// </summary>
        public void Expand(Point point)
        {
            if (point.IsEmpty()) return;

            if (this.IsNull())
            {
                XMin = point.X;
                YMax = point.Y;
                XMax = point.X;
                YMin = point.Y;
                return;
            }

            if (XMin > point.X) XMin = point.X;

            if (XMax < point.X) XMax = point.X;

            if (YMin > point.Y) YMin = point.Y;

            if (YMax < point.Y) YMax = point.Y;
        }

        public void Expand(IEnumerable<Point> points)
        {
            using (var enumerator = points.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    var current = enumerator.Current;
                    Expand(current);
                }
            }
        }

        public override int GetHashCode()
        {
            return XMin.GetHashCode() ^ YMin.GetHashCode() ^ XMax.GetHashCode() ^ YMax.GetHashCode();
        }

        /// <summary>
        /// With NaN bounds, Incorrect returns true and Empty returns false, since NaN never equals
        /// NaN.
        /// </summary>
        public void SetNull()
        {
            YMin = XMin = double.NaN;
            YMax = XMax = double.NaN;
        }

        /// <summary>
        /// True for a zero-size box such as a single point, which is different from an envelope
        /// cleared by SetNull.
        /// </summary>
        public bool Empty => XMin == XMax && YMin == YMax;

        /// <summary>
        /// Produces "XMin,YMin;XMax,YMax" with invariant-culture numbers, for example "0,0;10,5.5".
        /// </summary>
        public override string ToString()
        {
            return string.Format("{0},{1};{2},{3}", XMin.ToString(CultureInfo.InvariantCulture),
                YMin.ToString(CultureInfo.InvariantCulture), XMax.ToString(CultureInfo.InvariantCulture),
                YMax.ToString(CultureInfo.InvariantCulture), Separator);
        }

        /// <summary>
        /// Builds one ring whose last point repeats the first to close it, which is why the part
        /// size is 5 for four corners.
        /// </summary>
        public Geometry ToGeometry()
        {
            var geometry = new Geometry(GeometryType.Polygon, SpatialReference, false, false);
            geometry.SetParts(new [] { 5 });
            geometry.SetPoints(new []
	            {
	                new Point(XMin, YMin), new Point(XMax, YMin), new Point(XMax, YMax),
	                new Point(XMin, YMax), new Point(XMin, YMin)
	            }
            );
            return geometry;
        }
    }
}
