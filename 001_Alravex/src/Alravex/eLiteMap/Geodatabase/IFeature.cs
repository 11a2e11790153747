/*
 * A row with a geometry; the type is written Geometry.Geometry because a bare Geometry here names
 * the namespace.
 */
using Alravex.eLiteMap.Geometry;

namespace Alravex.eLiteMap.Geodatabase {
  public interface IFeature : IRow, INamedTuple {
    Geometry.Geometry Geometry { get; }
  }
}
