/*
 * Strategies for duplicate items: Allow, Remove or Distance; Allow is the zero default.
 */
namespace Alravex.eLiteMap.Carto {
  public enum DuplicateStrategy {
    Allow,
    Remove,
    Distance,
  }
}
