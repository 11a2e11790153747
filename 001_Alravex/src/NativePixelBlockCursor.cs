using System;
using Alravex.eLiteMap.Geodatabase;
using N = Core.Engine.Geodatabase.Native;
using Geometry = Alravex.eLiteMap.Geometry;

/// <summary>A cursor to iterate over the result set of raster cells.</summary>
internal class NativePixelBlockCursor : PixelBlockCursor
{
    #region Fields

    /// <summary>
    /// Target reference for block extents; it is not set by the constructor.
    /// </summary>
    private Geometry.SpatialReference _spatialReference;

    #endregion
    
	/// <summary>
	/// Initializes a new instance of <see cref="NativePixelBlockCursor" /> from a native pointer.
	/// </summary>
	/// <param name="p">The native pointer.</param>
	internal NativePixelBlockCursor(IntPtr p) : base(p)
	{
	}

	#region Methods

    /// <summary>
    /// Obtains the next pixel block and advances to the next position in the pixel blocks.
    /// </summary>
    public override PixelBlock MoveNext()
    {
        // The native block buffer is freed inside FromNativeHandle once its contents have been
        // copied.
        var result = PixelBlock.FromNativeHandle(N.Geodatabase.MoveNextPixelBlock(NativeRuntime.GetBridge(), this));
        // The extent is converted into this cursor's spatial reference; a null block marks the end
        // and is returned as it is.
        if (null != result) CoordinateConversionUtil.ConvertEnvelope(result.Extent, SpatialReference);
        return result;
    }

    /// <summary>
    /// Resets the state of a pixel block cursor to make it refetch the result set from the database.
    /// </summary>
    public override void Reset()
    {
        N.Geodatabase.RasterCursorReset(NativeRuntime.GetBridge(), this);
    }

    internal Geometry.SpatialReference SpatialReference
    {
        get { return _spatialReference; }
        set { _spatialReference = value; }
    }

	#endregion
}
