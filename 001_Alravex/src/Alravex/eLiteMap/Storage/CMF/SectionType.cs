/*
 * Section kinds with explicit values starting at 1, so 0 is not a named section.
 */
namespace Alravex.eLiteMap.Storage.CMF {
  public enum SectionType {
    Table = 1,
    FeatureClass = 2,
    Raster = 3
  }
}
