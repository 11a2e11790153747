/*
 * How embedded symbols are treated: Ignore, Use or Classify, with Ignore as the zero default.
 */
namespace Alravex.eLiteMap.Carto {
  public enum EmbeddedSymbolsBehavior {
    Ignore,
    Use,
    Classify
  }
}
