/*
 * Wraps a native spatial reference handle kept by the StreamSerialize base and forwards almost
 * every query and projection to the static Geometries methods. Instances come from a PROJ string,
 * an EPSG code, a stream or a raw handle. The code and handle factories return null when the
 * native side gives a zero handle, while the PROJ string constructor throws. WGS84 and WebMercator
 * are built once, lazily, and shared. IsProjection and WKID cache their first native answer,
 * equality compares handles, and the hash comes from the EPSG code or the exported PROJ string.
 */
using System;
using System.Linq;
using System.IO;
using Alravex.eLiteMap.IO;
using Alravex.eLiteMap.Geometry;
using Alravex.eLiteMap.Wkid;

namespace Alravex.eLiteMap.Geometry
{
    [TypeCode(2001)]
    public class SpatialReference : StreamSerialize
    {
        /// <summary>
        /// The true argument makes the Lazy thread-safe, so FromWkid runs at most once even on
        /// concurrent first access. Its result is cached even when it is null.
        /// </summary>
        private static Lazy<SpatialReference> _wgs84 = new Lazy<SpatialReference>(() => FromWkid((int)WellKnownNumber.WGS84), true);

        /// <summary>
        /// Nullable so that "not yet asked" differs from a real false or 0. Nothing synchronizes
        /// these fields, so concurrent first reads may each call the native side.
        /// </summary>
        private bool? _isProjection;
        private int? _wkid;

        public static SpatialReference WGS84
        {
            get { return _wgs84.Value; }
        }

        private static Lazy<SpatialReference> _webMercator = new Lazy<SpatialReference>(() => FromWkid((int)WellKnownNumber.WebMercator), true);

        /// <summary>
        /// The spherical Mercator of web tiles; null when the code cannot be exported.
        /// </summary>
        public static SpatialReference WebMercator
        {
            get { return _webMercator.Value; }
        }

        /// <summary>
        /// A missing or released reference.
        /// </summary>
        internal static bool IsNullOrEmpty(SpatialReference spatialReference)
        {
            // The cast to object keeps the overloaded == operator below out of the null test.
            return (object)spatialReference == null || spatialReference.IsReleased;
        }

        /// <summary>
        /// Needed as a static helper because the base constructor call must get the handle before
        /// any constructor body runs. It throws rather than pass a zero handle on.
        /// </summary>
        private static IntPtr GetPtr(string proj)
        { 
            var ptr = Geometries.FromProj4(proj);
            if (ptr == IntPtr.Zero)
                throw new InvalidOperationException("Unable to create spatial reference");
            return ptr;
        }

        public SpatialReference(string projectionString)
            : base(GetPtr(projectionString))
        {
        }

        internal SpatialReference(IntPtr ptr)
            : base(ptr)
        {        
        }

        public static SpatialReference FromWkid(int wkid)
        {
            var ptr = Geometries.Export(wkid);
            if (ptr != IntPtr.Zero)
                return new SpatialReference(ptr);
            else
                return null;
        }

        public string Wkt
        {
            get { return Geometries.ToWKT(this); }
        }

        public string EsriWkt
        {
            get { return Geometries.ToEsriWKT(this);}
        }

        internal static SpatialReference FromHandle(IntPtr ptr)
        { 
            if (ptr != IntPtr.Zero)
                return new SpatialReference(ptr);
            else
                return null;
        }

        public string Proj4
        {
            get
            { 
                return Geometries.ToProj4(this);
            }
        }

        public bool IsProjection
        {
            get 
            { 
                var flag = _isProjection;
                if (flag.HasValue)
                    return flag.Value;
                var p = Geometries.IsProjection(this);
                _isProjection = p;
                return p;
            }
        }

        public int WKID
        {
            get
            { 
                var id = _wkid;
                if (id.HasValue)
                    return id.Value;
                // Whatever the first native call returns is cached for the life of the object.
                var i = Geometries.GetLatestEpsgCode(this);
                _wkid = i;
                return i;
            }
        }

        public Point Project(Point point, SpatialReference dest, SpatialReferenceContext spatialReferenceContext = null)
        {
            var a = Geometries.Project(this, point.X, point.Y, dest, spatialReferenceContext);
            return new Point(a[0], a[1]);
        }

        /// <summary>
        /// One native call projects all points as a flat [x0, y0, x1, y1, ...] array, and
        /// FlattenCoordinates regroups the result into points. For example, two points travel as
        /// four numbers.
        /// </summary>
        public Point[] Project(Point[] points, SpatialReference dest, SpatialReferenceContext spatialReferenceContext = null)
        {
            var flattenPoints = Point.ToCoordinateArray(points);
            var a = Geometries.Project(this, flattenPoints, dest, spatialReferenceContext);
            return Geometries.FlattenCoordinates(a);
        }

        /// <summary>
        /// Only the two corners (XMin, YMin) and (XMax, YMax) are sent to the native side, and the
        /// result is rebuilt against dest.
        /// </summary>
        public Envelope Project(Envelope envelope, SpatialReference dest, SpatialReferenceContext spatialReferenceContext = null)
        {
            return Geometries.Project(this, envelope.XMin, envelope.YMin, 
                envelope.XMax, envelope.YMax, dest, spatialReferenceContext).FlattenCoordinates(dest);
        }

        /// <summary>
        /// Changes the geometry in place; CorrectOrdination with dest runs after the native
        /// projection.
        /// </summary>
        public void Project(Geometry geometry, SpatialReference dest, SpatialReferenceContext spatialReferenceContext = null)
        {
            Geometries.Project(this, geometry, dest, spatialReferenceContext);
            geometry.CorrectOrdination(dest);
        }

        public static SpatialReference FromStream(Stream stream)
        {
            return new SpatialReference(Geometries.FromStream(ContentWrapper.Wrap(stream)));
        }

        public override bool Equals(object other)
        {
            var right = other as SpatialReference;
            if (right == null)
                return false;

            // Compares native handles, so two instances built separately for the same code are
            // unequal unless their handles match.
            return this.Handle == right.Handle;
        }

        public override int GetHashCode()
        {
            // A code of 0 means no EPSG code was found, so the hash falls back to the exported
            // PROJ string.
            if (Geometries.GetEpsgCode(this) != 0)
                return Geometries.GetEpsgCode(this).GetHashCode();
            return Geometries.ExportToProj4(this).GetHashCode();
        }

        public Units Units
        {
            get { return (Units)Geometries.GetUnits(this); }
        }

        public SpatialReference GCS
        {
            get
            { 
                return HandleExtensions.ToCreatedObject(Geometries.GetHandle(this), p => new SpatialReference(p));
            }
        }

        /// <summary>
        /// Two nulls are equal and a null left is unequal to anything else. Otherwise Equals
        /// decides, and it returns false for a null right.
        /// </summary>
        public static bool operator ==(SpatialReference left, SpatialReference right)
        {
            if ((object)left == null && (object)right == null)
                return true;
            if ((object)left == null)
                return false;
            return left.Equals(right);
        }

        public static bool operator !=(SpatialReference left, SpatialReference right)
        {
            return !(left == right);
        }

        public SpatialReference ApplyTransformation(double dx, double dy, double dz)
        {
            // Forwards zeros for rx, ry, rz and m to the same native call as the seven-argument
            // overload.
            return HandleExtensions.ToCreatedObject(Geometries.ApplyTransformation(this, dx, dy, dz, 0, 0, 0, 0), p => new SpatialReference(p));
        }

        public SpatialReference ApplyTransformation(double dx, double dy, double dz, double rx, double ry, double rz, double m)
        {
            return HandleExtensions.ToCreatedObject(Geometries.ApplyTransformation(this, dx, dy, dz, rx, ry, rz, m), p => new SpatialReference(p));
        }

        public static int[] AllEpsgCodes
        {
            get { return Geometries.GetAllEpsgCodesAsArray(); }
        }

        public AreaOfUse AreaOfUse
        {
            get
            {
                // The native side returns null or the array [west, south, east, north, name]. The
                // casts rely on that order and those element types; a different element type
                // throws InvalidCastException.
                object[] array = Geometries.AreaOfUse(this);
                if (array == null) 
                    return null;
                var res = new AreaOfUse();
                res.West = (double)array[0];
                res.South = (double)array[1];
                res.East = (double)array[2];
                res.North = (double)array[3];
                res.Name = (string)array[4];
                return res;
            }
        }

        public void ApplyAxisOrderings(Geometry geometry, bool forward)
        {
            Geometries.ApplyAxisOrderings(this, geometry, forward);
            // Axis swapping happens in place, then CorrectOrdination runs with no target
            // reference.
            geometry.CorrectOrdination(null);
        }

        public SpatialReferenceOperation[] FindTransformations(SpatialReference target,
            AreaOfUse areaOfInterset = null)
        {
            // Without an area of interest, NaN is passed for all four bounds. Cast throws if any
            // returned element is not a SpatialReferenceOperation.
            return Geometries.EnumerateOperationsAsArray(this, target,
                areaOfInterset != null ? areaOfInterset.West : Double.NaN,
                areaOfInterset != null ? areaOfInterset.South : Double.NaN,
                areaOfInterset != null ? areaOfInterset.East : Double.NaN,
                areaOfInterset != null ? areaOfInterset.North : Double.NaN)
                .Cast<SpatialReferenceOperation>().ToArray();
        }

        public string Name
        {
            get { return Geometries.GetName(this); }
        }

        /// <summary>
        /// Whether this reference is a rotation or an inversion of another one, its
        /// <see cref="Inverse"/>; the two are then linked by a computed operation.
        /// </summary>
        public bool IsRotateOrInverse
        {
            get { return NativeRuntime.GetBridge().SpatialReferenceIsRotateOrInverse(this); }
        }

        /// <summary>
        /// The reference this one rotates or inverts; null when it is neither.
        /// </summary>
        public SpatialReference Inverse
        {
            // FromHandle turns a zero native handle into null.
            get { return FromHandle(NativeRuntime.GetBridge().SpatialReferenceGetInverse(this)); }
        }
    }
}
