/*
 * Single-band raster rendering by unique value, by class breaks or by interpolated class breaks.
 */
namespace Alravex.eLiteMap.Carto {
  public enum SingleBandRasterRendererMode {
    UniqueValue,
    ClassBreaks,
    InterpolatedClassBreaks
  }
}
