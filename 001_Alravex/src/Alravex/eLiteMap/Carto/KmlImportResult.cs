/*
 * Pairs the Layer produced by a KML import with the total feature count it reports.
 */
namespace Alravex.eLiteMap.Carto {
  public struct KmlImportResult {
    public Layer Layer;
    public int TotalFeatureCount;
  }
}
