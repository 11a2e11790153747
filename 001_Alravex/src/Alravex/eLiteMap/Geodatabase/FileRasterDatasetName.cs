/*
 * Raster dataset name backed by a file, exposing the read-only path that the native bridge
 * reports.
 */
namespace Alravex.eLiteMap.Geodatabase
{
  using System;

  public class FileRasterDatasetName : RasterDatasetName
  {
    internal FileRasterDatasetName(IntPtr handle)
      : base(handle)
    { }

    public string Path => NativeRuntime.GetBridge().FileRasterDatasetName_getPath(this);
  }
}
