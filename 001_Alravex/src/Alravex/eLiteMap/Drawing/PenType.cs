/*
 * Pen dash styles in the same order as SimpleLineStyle, ending with Null at 5.
 */
namespace Alravex.eLiteMap.Drawing {
  public enum PenType {
    Solid,
    Dash,
    Dot,
    DashDot,
    DashDotDot,
    Null
  }
}
