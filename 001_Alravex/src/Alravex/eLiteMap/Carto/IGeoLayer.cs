/*
 * Minimal contract for a layer: its SpatialReference and its Extent as an Envelope.
 */
using Alravex.eLiteMap.Geometry;


namespace Alravex.eLiteMap.Carto {
  public interface IGeoLayer {
    SpatialReference SpatialReference { get; }

    Envelope Extent { get; }
  }
}
