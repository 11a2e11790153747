/*
 * One identify hit: its OID, caption, FeatureLayer and priority, plus the distance to, and the
 * location of, the closest point.
 */
using Alravex.eLiteMap.Geometry;

namespace Alravex.eLiteMap.Carto {
  public interface IdentifyRow {
    long OID { get; }
    string Caption { get; }
    FeatureLayer FeatureLayer { get; }
    int Priority { get; }
    double Distance { get; }
    Point ClosestPoint { get; }
  }
}
