/*
 * Which parts of a multipart geometry to take: the largest part, the first part or all parts.
 */
namespace Alravex.eLiteMap.Carto {
  public enum GeometryStrategy {
    LargestPart,
    FirstPart,
    AllParts,
  }
}
