/*
 * Horizontal anchor positions; Nearest comes after the three fixed positions, as value 3.
 */
namespace Alravex.eLiteMap.Carto {
  public enum HorizontalAnchor {
    Left,
    Center,
    Right,
    Nearest,
  }
}
