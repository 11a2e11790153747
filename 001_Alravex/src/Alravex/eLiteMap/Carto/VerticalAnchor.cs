/*
 * Vertical anchor positions; as in HorizontalAnchor, Nearest follows the fixed positions as value
 * 3.
 */
namespace Alravex.eLiteMap.Carto {
  public enum VerticalAnchor {
    Top,
    Center,
    Bottom,
    Nearest
  }
}
