/*
 * A dataset's Extent as an Envelope, together with its SpatialReference.
 */
using Alravex.eLiteMap.Geometry;


namespace Alravex.eLiteMap.Geodatabase {
  public interface IGeoDataset {
    Envelope Extent { get; }

    SpatialReference SpatialReference { get; }
  }
}
