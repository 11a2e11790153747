/*
 * Gradient directions: the two diagonals, Bdiagonal and Fdiagonal, then Horizontal and Vertical.
 */
namespace Alravex.eLiteMap.Drawing {
  public enum GradientType {
    Bdiagonal,
    Fdiagonal,
    Horizontal,
    Vertical,
  }
}
