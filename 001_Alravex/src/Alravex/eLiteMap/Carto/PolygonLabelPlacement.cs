/*
 * Polygon label placement modes: Horizontal (the default), Straight or Mixed.
 */
namespace Alravex.eLiteMap.Carto {
  public enum PolygonLabelPlacement {
    Horizontal,
    Straight,
    Mixed,
  }
}
