/*
 * Pixel layouts from 1 to 32 bits per pixel; Format1bpp is the zero default, and the two 32-bit
 * members differ in channel order.
 */
namespace Alravex.eLiteMap.Drawing {
  public enum PixelFormat {
    Format1bpp,
    Format4bpp,
    Format8bpp,
    Format16bppRgba1555,
    Format16bppGrayScale,
    Format16bppRgb555,
    Format16bppRgb565,
    Format24bppRgb,
    Format32bppRgba,
    Format32bppBgra,
  }
}
