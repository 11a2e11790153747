/*
 * A point given to clustering, made of an id, a Location and a numeric Value.
 */
using Alravex.eLiteMap.Geometry;

namespace Alravex.eLiteMap.Clusters {
  public struct ClusterFeature {
    public long Id;
    public Point Location;
    public double Value;
  }
}
