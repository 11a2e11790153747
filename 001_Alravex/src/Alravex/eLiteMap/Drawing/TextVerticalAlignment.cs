/*
 * Vertical text alignment; Baseline sits between Center and Bottom as value 2.
 */
namespace Alravex.eLiteMap.Drawing {
  public enum TextVerticalAlignment {
    Top,
    Center,
    Baseline,
    Bottom
  }
}
