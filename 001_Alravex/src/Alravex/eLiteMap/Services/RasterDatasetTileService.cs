using Alravex.eLiteMap.Geodatabase;
using System;

namespace Alravex.eLiteMap.Services
{
    /// <summary>
    /// Provides raster image with MapServer-specific tiles support.
    /// </summary>
    /// <seealso cref="TileMapService" />
    public class RasterDatasetTileService : TileMapService
    {
        #region .ctor

        /// <summary>
        /// Initializes a new instance of the <see cref="RasterDatasetTileService"/> class.
        /// </summary>
        /// <param name="rasterDataset"></param>
        public RasterDatasetTileService(RasterDataset rasterDataset) : this(NativeMethods.TmsCreateRasterDatasetService(Runtime.Handle, rasterDataset)) { }

        /// <summary>
        /// This constructor wraps a native service handle that already exists and is used by the
        /// public constructor after the native call has created the service.
        /// </summary>
        internal RasterDatasetTileService(IntPtr rasterDataset) : base(rasterDataset) { }
        #endregion

    }
}
