/*
 * Wraps a native projection operation handle and exposes its name, WKT text, source and target
 * references, area of use and inverse, each fetched through the runtime bridge. Source, Target and
 * Inv are cached in fields after the first non-null lookup. Name, Wkt and AreaOfUse call native
 * code on every read.
 */
using System;
using Alravex.eLiteMap.IO;

namespace Alravex.eLiteMap.Geometry
{
    public class SpatialReferenceOperation : StreamSerialize
    {
        SpatialReference source;
        SpatialReference target;

        SpatialReferenceOperation inv;

        /// <summary>
        /// FromFile makes the same proj_create call with true instead of false in the last
        /// argument.
        /// </summary>
        public SpatialReferenceOperation(string definition)
            :
            this(NativeMethods.proj_create(NativeRuntime.GetBridge(), definition, false))
        { }

        internal SpatialReferenceOperation(IntPtr p)
            : base(p)
        { }

        internal SpatialReferenceOperation(SpatialReference source, SpatialReference target)
            :
            base(NativeMethods.proj_create_crs_to_crs_from_pj(NativeRuntime.GetBridge(), source, target))
        { }

        public static SpatialReferenceOperation FromFile(string fileName)
        {
            return HandleExtensions.ToObject<SpatialReferenceOperation>(NativeMethods.proj_create(NativeRuntime.GetBridge(), fileName, true));
        }

        public string Name { get { return NativeMethods.proj_get_name(NativeRuntime.GetBridge(), this, 0); } }

        /// <summary>
        /// This is the same native call as Name, and only the last argument, 1 instead of 0,
        /// selects which text comes back.
        /// </summary>
        public string Wkt { get { return NativeMethods.proj_get_name(NativeRuntime.GetBridge(), this, 1); } }

        public SpatialReference Source
        {
            // The ?? caching keeps the first non-null result, so a null lookup is retried on the
            // next read. The true flag here and false in Target are the only difference between
            // the two lookups.
            get { return source ?? (source = HandleExtensions.ToObject<SpatialReference>(NativeMethods.proj_get_crs(NativeRuntime.GetBridge(), this, true))); }
        }

        public SpatialReference Target
        {
            get { return target ?? (target = HandleExtensions.ToObject<SpatialReference>(NativeMethods.proj_get_crs(NativeRuntime.GetBridge(), this, false))); }
        }

        public AreaOfUse AreaOfUse
        {
            get
            {
                // A result that is not an object array gives null. Otherwise elements 0 to 3 are
                // read as west, south, east and north, and element 4 as the name, so the array
                // must hold at least five items.
                return NativeMethods.proj_get_area_of_use(NativeRuntime.GetBridge(), this) is object[] extent
                    ? new AreaOfUse
                      {
                          West = (double)extent[0],
                          South = (double)extent[1],
                          East = (double)extent[2],
                          North = (double)extent[3],
                          Name = (string)extent[4]
                      }
                    : null;
            }
        }

        /// <summary>
        /// The inverse is created once, wrapped through the internal handle constructor in the same
        /// way as Join's result, and then cached.
        /// </summary>
        public SpatialReferenceOperation Inv => inv ?? (inv = HandleExtensions.ToCreatedObject<SpatialReferenceOperation>(NativeMethods.proj_invert(NativeRuntime.GetBridge(), this), handle => new SpatialReferenceOperation(handle)));
    }
}
