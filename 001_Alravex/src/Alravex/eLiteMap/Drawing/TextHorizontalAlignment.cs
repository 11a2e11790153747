/*
 * Horizontal text alignment: Left (the zero default), Center or Right.
 */
namespace Alravex.eLiteMap.Drawing {
  public enum TextHorizontalAlignment {
    Left,
    Center,
    Right,
  }
}
