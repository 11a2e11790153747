/*
 * Numeric alignment: Left (the zero default) or Right.
 */
namespace Alravex.eLiteMap.IO {
  public enum NumericAlignment {
    Left,
    Right,
  }
}
