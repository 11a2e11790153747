using System;
using Alravex.eLiteMap.Engine;
using Alravex.eLiteMap.Geodatabase;

namespace Alravex.eLiteMap.Carto
{
    /// <summary>Represents raster dataset associated with <see cref="T:Alravex.eLiteMap.Carto.RasterLayer"></see> object.</summary>
    public partial class RasterLayerRasterDataset : RasterDataset
    {
        /// <summary>Initializes a new instance of the RasterLayerRasterDataset class.</summary>
        /// <param name="layer">Layer associated with new RasterDataset.</param>
        public RasterLayerRasterDataset(RasterLayer layer)
            : this(RasterLayerRasterDataset_ctor(layer))
        {
        }

        internal RasterLayerRasterDataset(IntPtr handle)
            : base(handle)
        {
        }

        /// <summary>Gets a <see cref="T:Alravex.eLiteMap.Geodatabase.PixelBlockCursor"></see> for this dataset.</summary>
        /// <param name="filter">RasterFilter to subset raster.</param>
        /// <returns>PixelBlockCursor that can be used to iterate PixelBlock objects.</returns>
        public override PixelBlockCursor Search(RasterFilter filter)
        {
            // With no filter, null goes to the native search and no request object is built.
            if (filter == null)
            {
                return HandleExtensions.ToObject<NativePixelBlockCursor>(SearchNative(null));
            }

            // The request is made in this dataset's spatial reference. The using block
            // disposes it as soon as the native search returns, so the cursor must not depend on
            // it afterwards.
            using (NativeObject nativeObject = filter.CreateNativeFilter(this.SpatialReference))
            {
                return HandleExtensions.ToCreatedObject<NativePixelBlockCursor>(SearchNative(nativeObject), handle => new NativePixelBlockCursor(handle));
            }
        }
    }
}
