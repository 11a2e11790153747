/*
 * Three rules for charts that overlap: Ignore (the zero default), Move or Discard.
 */
namespace Alravex.eLiteMap.Carto {
  public enum ChartOverlapRule {
    Ignore,
    Move,
    Discard
  }
}
