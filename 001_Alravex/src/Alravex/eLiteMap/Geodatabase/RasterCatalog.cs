/*
 * Exposes a raster catalog through native calls: inserting a raster dataset with attribute values,
 * reaching its feature class, searching for pixel blocks and deleting entries matched by a query
 * filter.
 */
using System;
using System.Collections.Generic;
using Alravex.eLiteMap.Engine;

namespace Alravex.eLiteMap.Geodatabase
{
    public class RasterCatalog : RasterDataset
    {
        #region Fields
        #endregion

        #region Events
        #endregion

        #region Properties
        #endregion

        #region Constructors
        internal RasterCatalog(IntPtr handle) : base(handle)
        {
        }
        #endregion

        #region Destructors
        #endregion

        #region Delegates
        #endregion

        #region Methods
        public long Insert(RasterDataset rasterDataset, IReadOnlyDictionary<string, object> attributes)
        {
            // Names and values go as two separate sequences that the native side pairs by
            // position, so the dictionary must enumerate Keys and Values in matching order.
            return NativeWrapper.RasterCatalog_Insert(this.GetNativeHandle(), rasterDataset, attributes.Keys, attributes.Values);
        }

        public FeatureClass FeatureClass
        {
            // Null when the native object does not cast to FeatureClass.
            get { return NativeWrapper.RasterCatalog_FeatureClass(this.GetNativeHandle()).UpCast() as FeatureClass; }
        }

        public override PixelBlockCursor Search(RasterFilter filter)
        {
            if (filter == null)
            {
                // With no filter, null goes to the native search and no extent projection takes
                // place.
                return HandleExtensions.ToObject<NativePixelBlockCursor>(NativeWrapper.RasterCatalog_Search(this.GetNativeHandle(), null));
            }

            // The native filter, with its extent projected to this catalog's spatial reference, is
            // released when the block ends, after the search has returned its cursor handle.
            using (var nativeFilter = filter.CreateNativeFilter(this.SpatialReference))
            {
                var handle = NativeWrapper.RasterCatalog_Search(this.GetNativeHandle(), nativeFilter);
                return HandleExtensions.ToCreatedObject<NativePixelBlockCursor>(handle, cursorHandle => new NativePixelBlockCursor(cursorHandle));
            }
        }

        public void Delete(QueryFilter filter)
        {
            // A null filter throws NullReferenceException here, before the native delete runs.
            filter.ValidateFilter(this.SpatialReference);
            NativeWrapper.RasterCatalog_Delete(this.GetNativeHandle(), filter);
        }
        #endregion
    }
}
