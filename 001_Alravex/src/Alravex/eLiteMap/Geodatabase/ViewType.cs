/*
 * View kinds: Table, FeatureClass or Auto, with Table as the zero default.
 */
namespace Alravex.eLiteMap.Geodatabase {
  public enum ViewType {
    Table,
    FeatureClass,
    Auto
  }
}
