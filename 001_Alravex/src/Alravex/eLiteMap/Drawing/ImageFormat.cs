/*
 * Image encodings: Png, the zero default, or Jpeg.
 */
namespace Alravex.eLiteMap.Drawing {
  public enum ImageFormat {
    Png,
    Jpeg
  }
}
