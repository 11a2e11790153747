/*
 * Gradient fill shapes: Linear (the default), Radial or Square.
 */
namespace Alravex.eLiteMap.Display {
  public enum GradientFillStyle {
    Linear,
    Radial,
    Square,
  }
}
