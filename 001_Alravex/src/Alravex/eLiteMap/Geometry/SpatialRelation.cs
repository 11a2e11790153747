/*
 * Spatial relations between geometries; Intersects is the zero default.
 */
namespace Alravex.eLiteMap.Geometry {
  public enum SpatialRelation {
    Intersects,
    Contains,
    Within,
    Touches,
    Overlaps,
    Crosses,
  }
}
