using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using Alravex.eLiteMap.Drawing;
using Alravex.eLiteMap.Engine;
using Alravex.eLiteMap.Geodatabase;
using Alravex.eLiteMap.Rendering;
using Alravex.eLiteMap.Storage.CMF;
using System.Collections;

namespace Alravex.eLiteMap.Geometry
{
	public class Geometry : NativeObject
	{
		#region Private Values

		/// <summary>
		/// The spatial reference of the geometry.
		/// spatial reference of this instance.
		/// NULL if not known.
		/// </summary>
		SpatialReference spref;

		#endregion

		#region NativeObject virtual members

		/// <summary>
		/// Called when the instance is disposed.
		/// </summary>
		/// <param name="ptr"></param>
		/// <returns></returns>
		protected override bool OnDestroy(IntPtr ptr)
		{
			// The native destroy call reports success as 1.
			return NativeImport.geometry_destroy(this, ptr) == 1;
		}

		#endregion

		#region Constructors An Factories

		/// <summary>
		/// For importing only. 
		/// </summary>
		/// <param name="ptr"></param>
		internal Geometry(IntPtr ptr)
			: base(ptr)
		{
		}

		/// <summary>
		/// An empty, temporary geometry.
		/// </summary>
		/// <param name="type">The type.</param>
		public Geometry(GeometryType type, 
						SpatialReference spref = null,
						bool hasZs = false, bool hasMs = false)
			: this(type, null, null, 
					spref, hasZs, hasMs)
		{
		}

		/// <summary>
		/// A temporary geometry.
		/// </summary>
		/// <param name="type">The geometry type.</param>
		/// <param name="points">The points, equal to that of
		/// <see cref="GeometryType.Point"/> if <paramref name="type"/>
		/// is <see cref="GeometryType.Multipoint"/>.</param>
		/// <param name="spref">The opitonal spatial reference.</param>
		public Geometry(GeometryType type, Point[] points,
						SpatialReference spref = null,
						bool hasZs = false, bool hasMs = false)
			: this(type, points, null, 
					spref, hasZs, hasMs)
		{
		}

		/// <summary>
		/// A temporary geometry.
		/// </summary>
		/// <param name="type">The geometry type.</param>
		/// <param name="parts">
		/// The parts, a special purpose reserved field to set up
		/// <see cref="GeometryType.Polyline"/> or
		/// <see cref="GeometryType.Polygon"/>. 
		/// If parts are equal to <see cref="GeometryType.Point"/>s 
		/// or <see cref="GeometryType.Multipoint"/> then 
		/// this parameter should be equal to <c>null</c>.</param>
		/// <param name="points">The points, equal to that of
		/// <see cref="GeometryType.Point"/> if <paramref name="type"/>
		/// is <see cref="GeometryType.Multipoint"/>.</param>
		/// <param name="spref">The opitonal spatial reference.</param> 
		public Geometry(GeometryType type, Point[] points, int[] parts,
						SpatialReference spref = null,
						bool hasZs = false, bool hasMs = false)
			: base(NativeImport.geometry_create(type, hasZs, hasMs))
		{
			// Points are set before parts, because the part sizes index into the point list.
			if (points != null && points.Length != 0)
			{
				SetPoints(points);
			}
			if (points != null)
			{
				// When no parts are given for a polyline or polygon, all points form one part. An
				// empty, non-null point array gives parts { 0 }.
				if (parts == null)
				{
					switch (type)
					{
						case GeometryType.Point:
							break;
						case GeometryType.Multipoint:
							break;
						case GeometryType.Polyline:
							parts = new[] { points.Length };
							break;
						case GeometryType.Polygon:
							parts = new[] { points.Length };
							break;
						default:
							break;
					}
				}
			}			
			if (parts != null && parts.Length != 0)
			{
				SetParts(parts);
			}
			// The spatial reference is kept only on the managed side and is not passed to the
			// native geometry.
			this.spref = spref;
		}
		

		#endregion

		#region Handle Member Accessors

		/// <summary>
		/// Gets count of parts.
		/// </summary>
		public int PartCount { get { return NativeImport.geometry_get_part_count(this); } }

		/// <summary>
		/// Gets parts.
		/// </summary>
		/// <returns></returns>
		public int[] GetParts()
		{
            // A null result from the native side becomes an empty array, so callers can rely on
            // Length.
            int[] parts = NativeImport.geometry_get_parts(this);
            if (parts == null)
                parts = new int[0];

			return parts;
		}

		/// <summary>
		/// Sets the parts.
		/// </summary>
		/// <param name="parts"></param>
		public void SetParts(int[] parts)
		{
			// The part list is resized first, then every slot is set. parts must not be null.
			NativeImport.geometry_resize_parts(this, parts.Length);

			for (int p = 0; p < parts.Length; ++p)
			{
				NativeImport.geometry_set_part(this, p, parts[p]);
			}
		}

		/// <summary>
		/// Gets count of points.
		/// </summary>
		public int PointCount { get { return NativeImport.geometry_get_point_count(this); } }

		/// <summary>
		/// Gets points.
		/// </summary>
		/// <returns></returns>
		public Point[] GetPoints()
		{
            Point[] points = NativeImport.geometry_get_points(this);
            if (points == null)
                points = new Point[0];

            return points;
		}

		/// <summary>
		/// Sets the points.
		/// </summary>
		/// <param name="points"></param>
		public void SetPoints(Point[] points)
		{
			// Replaces the points starting at index 0 with the whole array.
			NativeImport.geometry_set_points(this, points, 0, points.Length);
		}

        public void SetPoints(Point[] points, int index, int count)
        {
            NativeImport.geometry_set_points(this, points, index, count);
        }


        /// <summary>
        /// Add point.
        /// </summary>
        /// <param name="point"></param>
        public void AddPoint(Point point)
		{
			NativeImport.geometry_add_point(this, point.X, point.Y);
		}

        /// <summary>
        /// Adds point to part, optionally index.
        /// </summary>
        /// <param name="point">The point.</param>
        /// <param name="part">The part index.</param>
        public bool AddPartPoint(Point point, int part)
        {
            return NativeImport.geometry_add_part_point(this, point.X, point.Y, part);
        }

        /// <summary>
        /// Inserts point.
        /// </summary>
        /// <param name="point"></param>
        /// <param name="index"></param>
        public bool InsertPoint(Point point, int index)
        {
            return NativeImport.geometry_insert_point(this, point.X, point.Y, index);
        }

        /// <summary>
        /// Set point.
        /// </summary>
        /// <param name="point"></param>
        /// <param name="index"></param>
        public bool SetPoint(Point point, int index)
        {
            return NativeImport.geometry_set_point(this, point.X, point.Y, index);
        }

        /// <summary>
        /// Set point in part.
        /// </summary>
        /// <param name="point"></param>
        /// <param name="index"></param>
        /// <param name="part"></param>
        /// <returns></returns>
        public bool SetPartPoint(Point point, int part, int index)
        {
            return NativeImport.geometry_set_part_point(this, point.X, point.Y, part, index);
        }


        /// <summary>
        /// Remove point.
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        public bool RemovePoint(int index)
        {
            return NativeImport.geometry_remove_point(this, index);
        }

        /// <summary>
        /// Removes a point from a part.
        /// </summary>
        /// <param name="part"></param>
        /// <param name="index"></param>
        /// <returns></returns>
        public bool RemovePartPoint(int part, int index)
        {
            return NativeImport.geometry_remove_part_point(this, part, index);
        }

        /// <summary>
        /// Exports to well-known-binary.
        /// </summary>
        /// <returns></returns>
        public byte[] ToWkb()
		{
			return NativeImport.geometry_export_to_wkb(this);
		}

		/// <summary>
		/// Parses well-known-binary.
		/// </summary>
		/// <param name="wkb"></param>
		/// <returns></returns>
		public static Geometry FromWkb(byte[] wkb)
		{
			IntPtr ptr = NativeImport.geometry_create_with_wkb(wkb);
			if (ptr != IntPtr.Zero)
			{
				return ptr.ToClass<Geometry>();
			}

			return null;
		}

		#endregion

		#region Geometry methods

        /// <summary>
        /// Gets or sets the spatial reference value.
        /// </summary>
        public SpatialReference SpatialReference
        {
            get { return spref; }
            set { spref = value; }
        }

        /// <summary>
        /// Sets <see cref="SpatialReference"/> and returns this geometry, for use in expressions.
        /// </summary>
        internal Geometry SetSpatialReference(SpatialReference spatialReference)
        {
            spref = spatialReference;
            return this;
        }

        internal SpatialReference GetSpatialReference() => spref;

        // The names the geometry helpers call these members by.
        internal Point[] Points => GetPoints();

        internal Point[] ToPointArray() => GetPoints();

        internal int[] GetPartIndices() => GetParts();

        internal int[] PartCounts() => GetParts();

        internal double[] GetZValues() => GetZs();

        internal double[] ZValues() => GetZs();

        internal void SetZValues(double[] zs) => SetZs(zs);

        internal bool IsZAware => HasZs;

        internal GeometryType GeometryType => Type;

        /// <summary>
        /// After the engine has changed the coordinates in place, the managed reference is set to
        /// the one they are now in; null leaves it as it is.
        /// </summary>
        internal void CorrectOrdination(SpatialReference spatialReference)
        {
            if (spatialReference != null)
                spref = spatialReference;
        }

        /// <summary>
        /// Gets the extent of the geometry. (Projected.)
        /// </summary>
        public Envelope Extent
        {
            get { return NativeImport.geometry_get_extent(this).ToEnvelope(spref); }
        }


        /// <summary>
        /// Projects geometry.
        /// </summary>
        /// <param name="destination">The destination spatial reference.</param>
        /// <param name="spatialReferenceContext"></param>
        public void Project(SpatialReference destination, 
							SpatialReferenceContext spatialReferenceContext = null)
        {
            // Coordinates are transformed only when both references are known. In every case the
            // geometry then takes the destination reference, even if that is null.
            if (destination != null)
            {
                if (this.spref != null)
                    NativeImport.geometry_project(this.spref, this,
                                                  destination,
                                                  spatialReferenceContext);
            }

            this.spref = destination;
        }

		/// <summary>
		/// Ensures that a spatial reference.
		/// Projects if necessary to get the guaranteed
		/// spatial reference.
		/// </summary>
		/// <param name="spref"></param>
		/// <param name="spatialReferenceContext"></param>
		/// <returns></returns>
		public Geometry EnsureSpatialReference(SpatialReference spref, 
												SpatialReferenceContext spatialReferenceContext = null)
		{
			// When the references are equal, this instance itself is returned rather than a copy.
			// Callers that change the result then change the original.
			if (this.spref == spref)
				return this;

			Geometry g = this.Clone();
			g.Project(spref, spatialReferenceContext);
			return g;
		}

        /// <summary>
        /// Duplicates a geometry.
        /// </summary>
        /// <returns></returns>
        /// <remarks>
        /// This member is sensible to actual geometry type at runtime. 
        /// </remarks>
        public Geometry Clone()
		{
			// The spatial reference is held in this managed wrapper, so the clone gets it copied
			// here.
			Geometry clone = NativeImport.geometry_clone(this).ToClass<Geometry>();
			clone.SpatialReference = spref;
			return clone;
		}

		/// <summary>
		/// Converts the geometry into a string representation.
		/// </summary>
		/// <returns></returns>
		public override string ToString()
		{
			return Type.ToString();
		}

		#endregion

		#region Z-aware members

		/// <summary>
		/// Gets geometry type.
		/// </summary>
		public GeometryType Type
		{
			get { return (GeometryType)NativeImport.geometry_get_type(this); }
		}

		/// <summary>
		/// Gets whether the geometry has Z-dimension.
		/// </summary>
		public bool HasZs
		{
			get { return NativeImport.geometry_get_has_zs(this, false); }
		}

		/// <summary>
		/// Gets the z-coordinates of the geometry.
		/// </summary>
		/// <returns></returns>
		public double[] GetZs()
		{
            // Null is returned only when the geometry has no Z dimension. A Z-aware geometry with
            // no values gives an empty array. Encode relies on this difference to decide the Z
            // tag.
            double[] zs = NativeImport.geometry_get_zs(this);
            if (zs == null)
            {
                if (!HasZs)
                    return null;

                zs = new double[0];
            }

			return zs;
		}

		/// <summary>
		/// Gets the extent of Z-coordinates of the geometry.
		/// </summary>
		public EnvelopeZ ExtentZ
		{
			get
			{
				// A geometry without Zs gives a default EnvelopeZ instead of asking the native
				// side.
				if (!HasZs)
					return new EnvelopeZ();

				// extrema[0] is the minimum and extrema[1] is the maximum. The flag false selects
				// Z.
				var extrema = NativeImport.geometry_get_extent_extrema(this, false);
				EnvelopeZ extent = new EnvelopeZ();
				extent.ZMin = extrema[0];
				extent.ZMax = extrema[1];
				return extent;
			}
		}

		#endregion

		#region M-aware members

		/// <summary>
		/// Gets whether the geometry has M-dimension.
		/// </summary>
		public bool HasMs
		{
			// The same native call with the flag set to true reports M instead of Z. The same
			// holds for the extent, get and set calls for M.
			get { return NativeImport.geometry_get_has_zs(this, true); }
		}

		/// <summary>
		/// Gets the M-coordinates of the geometry.
		/// </summary>
		/// <returns></returns>
		public double[] GetMs()
		{
            // Null is returned only when the geometry has no M dimension, as in GetZs.
            double[] ms = NativeImport.geometry_get_ms(this);
            if (ms == null)
            {
                if (!HasMs)
                    return null;

                ms = new double[0];
            }

			return ms;
		}

		/// <summary>
		/// Gets the extent of M-coordinates of the geometry.
		/// </summary>
		public EnvelopeM ExtentM
		{
			get
			{
				if (!HasMs)
					return new EnvelopeM();

				var extrema = NativeImport.geometry_get_extent_extrema(this, true);
				EnvelopeM extent = new EnvelopeM();
				extent.MMin = extrema[0];
				extent.MMax = extrema[1];
				return extent;
			}
		}

		#endregion

		#region Geometry.Modification (in/outplace) methods
		/// <summary>
		/// Makes geometry inplace.
		/// (Recommended)
		/// </summary>
		public void Open()
		{
			NativeImport.geometry_open(this);
		}

		/// <summary>
		/// Closes geometry.
		/// </summary>
		public void Close()
		{
			NativeImport.geometry_close(this);
		}

		#endregion

		#region Geometry analysis

		/// <summary>
		/// Generalizes geometry.
		/// </summary>
		/// <param name="epsilon">
		/// The generalization tolerance.
		/// </param>
		/// <returns></returns>
		public Geometry Generalize(double epsilon)
		{
			return HandleExtensions.ToCreatedObject<Geometry>(
				NativeImport.geometry_generalize(this, epsilon),
				ptr => ptr.ToClass<Geometry>());
		}

		#endregion				

		#region Geometry.SetZMs methods

		/// <summary>
		/// Sets the z-coordinates of the geometry.
		/// </summary>
		public void SetZs(double[] zs)
		{			
			NativeImport.geometry_set_zs(this, zs, false);
		}

		/// <summary>
		/// Sets the m-coordinates of the geometry.
		/// </summary>
		public void SetMs(double[] ms)
		{
			NativeImport.geometry_set_zs(this, ms, true);
		}
		#endregion

		#region eLiteMap - dependent methods

		/// <summary>
		/// Whether the geometry is valid.
		/// </summary>
		public bool IsValid { get { return NativeImport.geometry_is_valid(this); } }

		/// <summary>
		/// Creates a temporary point.
		/// </summary>
		/// <param name="point"></param>
		/// <param name="spatialReference"></param>
		/// <returns></returns>
		public static Geometry CreatePoint(Point point, SpatialReference spatialReference = null)
		{
			return new Geometry(GeometryType.Point, new[] { point }, spatialReference);
		}

		#endregion 

        #region rmc methods

        /// <summary>
        /// Sums (y2 + y1) * (x2 - x1) over consecutive points, which gives twice the signed area of
        /// the ring. Example: the ring (0,0),(0,1),(1,1),(1,0),(0,0) is clockwise with Y pointing
        /// up and sums to 2, so clockwise rings come out positive. With fewer than two points the
        /// result is 0.
        /// </summary>
        double CalcArea(Point[] pts, int begin, int count)
        {
            if (count <= 1)
                return 0;

            double area = 0;

            var end = begin + count;
            var next = begin + 1;
            var prev = begin;

            for (; next != end; ++next, ++prev)
            {
                area += (pts[next].Y + pts[prev].Y) * (pts[next].X - pts[prev].X);
            }

            return area;
        }

        /// <summary>
        /// True for a positive signed area, so this only separates the two ring orientations. A
        /// degenerate ring with zero area counts as false.
        /// </summary>
        bool Hemisphere(Point[] pts, int begin, int count)
        {
            return CalcArea(pts, begin, count) > 0;
        }

        void WriteCoordinates(StringBuilder sb, Point[] points, double[] zs, double[] ms, int iPnt)
        {
            sb.AppendFormat(System.Globalization.CultureInfo.InvariantCulture, "{0} {1}", points[iPnt].X, points[iPnt].Y);

            // zs and ms are null only when the geometry lacks that dimension (see GetZs and
            // GetMs), so null here means the value is left out.
            if (zs != null)
                sb.AppendFormat(System.Globalization.CultureInfo.InvariantCulture, " {0}", zs[iPnt]);

            if (ms != null)
                sb.AppendFormat(System.Globalization.CultureInfo.InvariantCulture, " {0}", ms[iPnt]);
        }

        void WriteCoordinates(StringBuilder sb, Point[] points, double[] zs, double[] ms, int beg, int len)
        {
            // Points are written as "x y[ z][ m]" and separated by commas with no space.
            // InvariantCulture keeps the decimal point a '.' whatever the thread culture is.
            for (int i = beg; i != beg + len; ++i)
            {
                if (i != beg)
                    sb.Append(',');

                WriteCoordinates(sb, points, zs, ms, i);
            }
        }

        /// <summary>
        /// Writes parts beg to beg + num - 1, each ring in parentheses. The first point index is
        /// the sum of the sizes of the parts before beg. Example: parts [4,5,4] with beg 1 start at
        /// point 4.
        /// </summary>
        void WriteCoordinates(StringBuilder sb, Point[] points, double[] zs, double[] ms, int[] parts, int beg, int num)
        {
            var start = parts.Take(beg).Sum(); // offset
            var end = beg + num;

            for (var iPart = beg; iPart != end; ++iPart)
            {
                if (iPart != beg)
                    sb.Append(',');

                sb.Append('(');
                WriteCoordinates(sb, points, zs, ms, start, parts[iPart]);
                sb.Append(')');

                start += parts[iPart];
            }
        }

        /// <summary>
        /// Writes the parts grouped into polygons. A part with the
        /// orientation of the first part starts a new polygon, the
        /// other parts are added to the current polygon.
        /// </summary>
        void WritePolygons(StringBuilder sb,
            Point[] points,
            double[] zs, double[] ms,
            int[] parts,
            bool hemisphere)
        {
            // first is the index of the part that opened the current polygon, and num is the
            // number of parts collected into it so far.
            var first = 0;
            var num = 0;
            var pos = 0;

            for (int p = 0; p < parts.Length; pos += parts[p], ++p)
            {
                // A part whose orientation differs from the first part's is treated as a hole and
                // joins the current polygon. A part with the same orientation closes the polygon
                // before it and starts a new one. Example: orientations A, B, A produce
                // ((p0),(p1)),((p2)).
                if (hemisphere != Hemisphere(points, pos, parts[p]))
                {
                    ++num;
                    continue;
                }

                if (num > 0)
                {
                    // Count took its orientation from part 0, so the first polygon always starts
                    // at part 0 and needs no leading comma.
                    if (first != 0)
                        sb.Append(',');

                    sb.Append('(');
                    WriteCoordinates(sb, points, zs, ms, parts, first, num);
                    sb.Append(')');
                }

                num = 1;
                first = p;
            }

            // The loop writes a polygon only when the next one starts, so the last polygon is
            // written here.
            if (num > 0)
            {
                if (first != 0)
                    sb.Append(',');

                sb.Append('(');
                WriteCoordinates(sb, points, zs, ms, parts, first, num);
                sb.Append(')');
            }
        }

        void Encode(StringBuilder sb,
            Point[] points,
            double[] zs, double[] ms,
            int[] parts,
            out bool hemisphere, out bool outer, out bool seq)
        {
            var gt = Type;

            hemisphere = false;
            outer = false;
            // seq is true when there are no points. ToWkt then writes Constant.Stars instead of a
            // coordinate list.
            seq = points == null || points.Length == 0;

            switch (gt)
            {
                case GeometryType.Point:
                    sb.Append("POINT");
                    break;
                case GeometryType.Multipoint:
                    sb.Append("MULTIPOINT");
                    break;
                case GeometryType.Polyline:
                    sb.Append(parts.Length > 1 ? "MULTILINESTRING" : "LINESTRING");
                    break;
                case GeometryType.Polygon:
                    // A polygon is written as MULTIPOLYGON only when more than one part shares the
                    // first part's orientation, meaning it has more than one outer ring. A polygon
                    // with one part, or with holes only, stays a POLYGON. Count also sets
                    // hemisphere, which WritePolygons needs.
                    if (parts.Length <= 1 || Count(points, parts, out hemisphere) == 1)
                    {
                        sb.Append("POLYGON");
                    }
                    else
                    {
                        outer = true; 
                        sb.Append("MULTIPOLYGON");
                    }
                    break;
                default:
                    throw new NotSupportedException($"{Type} is not supported for wkt!");
            }

            // The tag is " Z", " M" or " ZM", added after the type name and only when that
            // dimension's array exists.
            if (zs != null  || ms != null)
                sb.Append(' ');

            if (zs != null )
                sb.Append('Z');
            if (ms != null)
                sb.Append('M');
        }
         
        /// <summary>
        /// Counts the parts that have the same orientation
        /// as the first part, the first part included.
        /// </summary>
        /// <param name="points"></param>
        /// <param name="parts"></param>
        /// <param name="hemisphere">The orientation of the first part.</param>
        /// <returns></returns>
        int Count(Point[] points, int[] parts, out bool hemisphere)
        {
            // parts[0] is read without a check, so parts must not be empty. Encode only calls this
            // for polygons with more than one part.
            hemisphere = Hemisphere(points, 0, parts[0]);

            var num = 1;
			var pos = parts[0];
            for (int p = 1; p < parts.Length; ++p)
            {
                if (hemisphere == Hemisphere(points, pos, parts[p]))
                    ++num;

                pos += parts[p];
            }
            return num;
        }


        #endregion


        #region wkt methods

        /// <summary>
        /// Returns well-known text representation.
        /// </summary>
        /// <returns></returns>
        public string ToWkt()
        {
            // An undefined geometry has no text form and yields null rather than an exception.
            if (Type == GeometryType.Null)
                return null;

            int[] parts = GetParts();

            StringBuilder sb = new StringBuilder();

            Point[] points;
            double[] zs, ms;
            bool hemisphere;
            bool outer;
            bool seq;

            {
                // Points, Zs and Ms are read once here so that Encode and the writers see the same
                // arrays.
                points = GetPoints();
                zs = GetZs();
                ms = GetMs();

                Encode(sb, points, zs, ms, parts,
                       out hemisphere, out outer, out seq);

                if (seq)
                {
                    sb.Append(Constant.Stars);
                    return sb.ToString();
                }

                sb.Append('(');
            }

            switch (Type)
            {
                case GeometryType.Point:
                    WriteCoordinates(sb, points, zs, ms, 0);
                    break;
                case GeometryType.Multipoint:
                    WriteCoordinates(sb, points, zs, ms, 0, points.Length);
                    break;
                case GeometryType.Polyline:
                    // A polyline with one part is written as a bare coordinate list, matching the
                    // LINESTRING tag chosen in Encode. Several parts are written as parenthesized
                    // rings under MULTILINESTRING.
                    if (parts.Length == 1)
                        WriteCoordinates(sb, points, zs, ms, 0, points.Length);
                    else
                        WriteCoordinates(sb, points, zs, ms, parts, 0, parts.Length);
                    break;
                case GeometryType.Polygon:
                    // outer was set by Encode only for the MULTIPOLYGON case, so this branch must
                    // agree with the tag already written.
                    if (outer)
                        WritePolygons(sb, points, zs, ms, parts, hemisphere);
                    else
                        WriteCoordinates(sb, points, zs, ms, parts, 0, parts.Length);
                    break;
                default:
                    break;
            }

            sb.Append(')');
            return sb.ToString();
        }

        /// <summary>
        /// Parses well-known text expression.
        /// </summary>
        /// <param name="wkt"></param>
        /// <returns></returns>
        public static Geometry FromWkt(string wkt)
        {
            // Parse as: 
            // 1. type text
            // 2. spec char?
            // 3. object json
            var specIdx = wkt.IndexOf('(');
            // Rejects text without '(' and text that starts with '(', because a type name must
            // come first.
            if (specIdx <= 0)
                Throws.InputAssertion();

            // Type names are matched case-insensitively.
            var typeText = wkt.Substring(0, specIdx).ToLower();

            var z = typeText.EndsWith(" z");
            if (z)
            {
                if (typeText == " z")
                    return Formations.Geometry(GeometryType.Null,
                                               null,
                                               false, false);
                
                typeText = typeText.Substring(0, typeText.Length - " z".Length);
            }

            var m = typeText.EndsWith(" m");
            if (m)
                typeText = typeText.Substring(0, typeText.Length - 1);

            var seq = (typeText.EndsWith("("));
            if (seq)
                typeText = typeText.Substring(0, typeText.Length - 1);

            var json = JsonSerial.Parse(wkt, seq, m);

            GeometryType geot;

            // Both the single and the multi form of a type map to the same geometry type. The
            // number of parts decides the form again when writing.
            var str = typeText.Trim();
            switch (str)
            {
                case "point":
                    geot = GeometryType.Point;
                    break;
                case "multipoint":
                    geot = GeometryType.Multipoint;
                    break;
                case "linestring":
                case "multilinestring":
                    geot = GeometryType.Polyline;
                    break;
                case "polygon":
                case "multipolygon":
                    geot = GeometryType.Polygon;
                    break;
                default:
                    throw new NotSupportedException(typeText + " is not supported for wkt!");
            }

            return JsonSerial.BuildGeometry(json, geot, seq, m, z);
        }        

        #endregion

        #region wkb methods

        /// <summary>
        /// Indicates whether geometry is clockwised for polygon (only).
        /// </summary>
        public bool IsClockwise { get { return NativeImport.geometry_is_clockwise(this); } }

        /// <summary>
        /// Sets the orienation of polygon geometry.
        /// </summary>
        /// <param name="clockwise"></param>
        public void SetPolygonOrientation(bool clockwise)
        {
            NativeImport.geometry_set_polygon_orientation(this, clockwise);
        }

        #endregion

        #region client-service methods

        /// <summary>
        /// Checks whether the geometry is rectangle or not.
        /// </summary>
        public bool IsRect
        {
            get
            {
                if (Type == GeometryType.Polygon)
                {
                    // Only a single closed ring of five points can qualify. The two checks accept
                    // an axis-aligned rectangle whichever axis the first edge runs along.
                    if (PointCount == 5)
                    {
                        Point[] points = GetPoints();
                        if (points[0].Equals(points[4]))
                        {
                            if (points[0].X == points[1].X &&
                                points[1].Y == points[2].Y &&
                                points[2].X == points[3].X &&
                                points[3].Y == points[0].Y)
                            {
                                return true;
                            }
                            if (points[0].Y == points[1].Y &&
                                points[1].X == points[2].X &&
                                points[2].Y == points[3].Y &&
                                points[3].X == points[0].X)
                            {
                                return true;
                            }
                        }
                    }
                }

                return false;
            }
        }

        /// <summary>
        /// Explodes multi-part compound geometry to multi-geometries.
        /// </summary>
        /// <returns>
        /// An array of simple geometries.
        /// </returns>
        public Geometry[] Explode()
        {
            // Each part inherits this geometry's spatial reference, which lives only on the
            // managed side.
            var result = NativeImport.geometry_explode(this).Cast<Geometry>().ToArray();

            foreach (var i in result)
            {
                i.SpatialReference = spref;
            }

            return result;
        }

        /// <summary>
        /// Returns direction of vectors extracted from a line or a surface.
        /// </summary>
        /// <returns></returns>
        public double CalcDirection()
        {
            return NativeImport.geometry_calc_direction(this);
        }

        /// <summary>
        /// Indicates whether the geometry type is topologically surface or not.
        /// </summary>
        public bool IsSurface { get { return NativeImport.geometry_is_surface(this); } }


        /// <summary>
        /// Creates an envelope geometry
        /// </summary>
        /// <param name="extent"></param>
        /// <returns></returns>
        public static Geometry FromEnvelope(Envelope extent)
        {
            // The ring is closed by repeating the first corner, giving the five-point form that
            // IsRect recognizes.
            Point[] points = new Point[5];
            points[0] = new Point(extent.XMin, extent.YMin);
            points[1] = new Point(extent.XMax, extent.YMin);
            points[2] = new Point(extent.XMax, extent.YMax);
            points[3] = new Point(extent.XMin, extent.YMax);
            points[4] = new Point(extent.XMin, extent.YMin);

            return new Geometry(GeometryType.Polygon,
                                           points,
                                           extent.SpatialReference);
        }

        /// <summary>
        /// Creates a point, with a Z-value if one is given.
        /// </summary>
        /// <param name="point"></param>
        /// <param name="spref"></param>
        /// <param name="z"></param>
        /// <returns></returns>
        public static Geometry FromPoint(Point point, SpatialReference spref, double z = double.NaN)
        {
            // NaN means no Z value was given, so the point is created without a Z dimension.
            bool hasZ = !double.IsNaN(z);

            Geometry result = new Geometry(GeometryType.Point,
                                        new Point[] { point },
                                        spref,
                                        !double.IsNaN(z),
                                        false);

            if (hasZ)
			    result.SetZs(new[] { z });
            
            return result;
        }        

        /// <summary>
        /// Adjust Z-dimension to desired.
        /// </summary>
        /// <param name="zvalue"></param>
        /// <returns></returns>
        public Geometry ToHasZs(Double zvalue = 0)
        {
            // A geometry that already has Zs is returned as is, not copied.
            if (HasZs)
                return this;

            // The copy gets Zs but no Ms, and every Z is set to zvalue.
            var adjusted =
                new Geometry(Type, GetPoints(), GetParts(), SpatialReference, true, false);
            adjusted.SetZs(SequenceExtensions.Repeat(PointCount, zvalue));
            return adjusted;
        }

        /// <summary>
        /// Densifies geometry.
        /// </summary>
        /// <param name="maxSegmentLen"></param>
        /// <returns></returns>
        public Geometry Densify(double maxSegmentLen)
        {
            return HandleExtensions.ToCreatedObject<Geometry>(
                NativeImport.geometry_densify(this, null, false, maxSegmentLen),
                ptr =>
                    {
                        Geometry g = ptr.ToClass<Geometry>();
                        // The densified result carries the source spatial reference. The geodesic
                        // variant also passes that reference to the native side so that segment
                        // lengths are measured in meters.
                        g.SpatialReference = this.spref;
                        return g;
                    });
        }

        /// <summary>
        /// Geodesically densifies geometry.
        /// </summary>
        /// <param name="maxSegmentLenInMeters"></param>
        /// <returns></returns>
        public Geometry GeodesicDensify(double maxSegmentLenInMeters)
        {
            return HandleExtensions.ToCreatedObject<Geometry>(
                NativeImport.geometry_densify(this, this.spref, true, maxSegmentLenInMeters),
                ptr =>
                {
                    Geometry g = ptr.ToClass<Geometry>();
                    g.SpatialReference = this.spref;
                    return g;
                });
        }

        /// <summary>
        /// Gets intervaled points.
        /// </summary>
        /// <param name="offset">
        /// Distance from the beginning of each part to the first point.
        /// Zero will produce the first vertice.
        /// </param>
        /// <param name="interval">
        /// Distance in the number of linear units.
        /// </param>
        /// <param name="takeLast">
        /// Whether forcefully takes the last vertice.
        /// </param>
        /// <returns></returns>
        public IEnumerable<Point> GetIntervalPoints(double offset, double interval,
                                                    bool takeLast)
        {
            if (Type == GeometryType.Point ||
                Type == GeometryType.Multipoint)
                yield break;
            
            Point[] pts = GetPoints();
            int[] parts = GetParts();

            // Points and Multipoints were excluded above; every other type is treated as a set of
            // parts whose sizes add up to the point count.
            int start = 0;

            for (int currentPart = 0; currentPart < parts.Length; ++currentPart)
            {
                int partSize = parts[currentPart];
                double currentInterval = offset;

                // Walks each part separately. currentInterval is the distance still to go before
                // the next emitted point, and it carries over from one segment to the next.
                // Example: offset 0, interval 2 and one segment of length 5 yield points at 0, 2
                // and 4. That leaves 1 unit of the segment, so the next segment starts with
                // currentInterval = 2 - 1 = 1.
                for (int currentPos = start; currentPos < partSize + start - 1; ++currentPos)
                {
                    Point delta = pts[currentPos + 1]
                        -
                        pts[currentPos];

                    // delta is turned into a unit vector so that Scale(currentInterval) moves
                    // exactly currentInterval linear units along the segment.
                    double length = delta.Magnitude;
                    delta.X /= length;
                    delta.Y /= length;

                    Point from = pts[currentPos];
                    // The comparison is strict, so a point that would fall exactly on the
                    // segment's end vertex is not emitted here. The distance then carries into the
                    // next segment as zero.
                    while (length > currentInterval)
                    {
                        Point ip = from + delta * currentInterval;
                        yield return ip;

                        length -= currentInterval;
                        // Only the first point of a part uses offset. Every later point is spaced
                        // by interval, measured from the previous emitted point.
                        currentInterval = interval;
                        from = ip;
                    }

                    currentInterval -= length;
                }

                // The part's last vertex is added only when takeLast is set and the carried
                // distance is still positive.
                if (currentInterval > 0 && takeLast)
                    yield return pts[start + partSize - 1];

                // start is the index of the part's first point in the flat point array, which is
                // the sum of all earlier part sizes.
                start += partSize;
            }
        }

        /// <summary>
        /// Calculates convex hull of a geometry.
        /// </summary>
        /// <returns></returns>
        public Geometry ConvexHull()
        {
            return NativeImport.geometry_convexhull(GetPoints(), SpatialReference);
        }

        #endregion
    }
}
