/*
 * Brush kinds: Solid, Null, Hatched, Textured, and horizontal or vertical gradients.
 */
namespace Alravex.eLiteMap.Drawing {
  public enum BrushType {
    Solid,
    Null,
    Hatched,
    Textured,
    GradientHorizontal,
    GradientVertical
  }
}
