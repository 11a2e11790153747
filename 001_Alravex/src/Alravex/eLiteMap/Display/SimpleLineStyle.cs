/*
 * Line dash styles; Solid is 0 and Null is last at 5, in the same order as PenType.
 */
namespace Alravex.eLiteMap.Display {
  public enum SimpleLineStyle {
    Solid,
    Dash,
    Dot,
    DashDot,
    DashDotDot,
    Null
  }
}
