/*
 * Geometry kinds with fixed values 0 to 3, and Null set apart at 1000.
 */
namespace Alravex.eLiteMap.Geometry {
  public enum GeometryType {
    Point = 0,
    Multipoint = 1,
    Polyline = 2,
    Polygon = 3,
    Null = 1000,
  }
}
