using System;
using Alravex.eLiteMap.Engine;
using Alravex.eLiteMap.Geodatabase;
using N = Core.Engine.Geodatabase.Native;

/// <inheritdoc />
/// <summary>
/// <para>Represents a raster dataset stored in the native engine.</para>
/// </summary>
internal class NativeRasterDataset : RasterDataset
{
	/// <summary>Initializes a new instance of <see cref="NativeRasterDataset" /> from a native pointer.</summary>
	/// <param name="p">The native pointer.</param>
	internal NativeRasterDataset(IntPtr p) : base(p)
	{
    }

    /// <inheritdoc />
    /// <summary>
    ///		Performs a search of this dataset satisfying the filter if one is specified.
    /// </summary>
    /// <param name="filter">The condition under which to cycle through the pixel blocks or <c>null</c> to return
    /// all elements in enumeration.</param>
    /// <returns>A <see cref="PixelBlockCursor" /> that allows traversing matching pixel blocks.</returns>
    public override PixelBlockCursor Search(RasterFilter filter)
    {
        // Without a filter, no native filter object is created and null is passed through.
        if (null == filter)
        {
            return
                HandleExtensions.ToObject<NativePixelBlockCursor>(
                    N.Geodatabase.RasterDatasetSearch(NativeRuntime.GetBridge(), this, null));
        }

        // The filter is expressed in this dataset's spatial reference and disposed after the
        // search call returns.
        using (NativeObject nativeRasterFilter = filter.CreateNativeObjectHandle(SpatialReference))
        {
            // The factory wraps the returned pointer in a new cursor when no managed object is
            // attached to it yet.
            return HandleExtensions.ToCreatedObject<NativePixelBlockCursor>(
                N.Geodatabase.RasterDatasetSearch(NativeRuntime.GetBridge(), this,
                    nativeRasterFilter),
                p => new NativePixelBlockCursor(p));
        }
    }
}
