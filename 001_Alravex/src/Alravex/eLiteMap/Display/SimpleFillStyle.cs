/*
 * Simple fill styles; Solid is the zero default and Null is value 1.
 */
namespace Alravex.eLiteMap.Display {
  public enum SimpleFillStyle {
    Solid,
    Null,
    Horizontal,
    Vertical,
    ForwardDiagonal,
    BackwardDiagonal,
    Cross,
    DiagonalCross,
  }
}
