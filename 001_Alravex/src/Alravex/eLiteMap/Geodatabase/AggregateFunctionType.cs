/*
 * Aggregate functions; None is 0, and Extent is last at 6.
 */
namespace Alravex.eLiteMap.Geodatabase {
  public enum AggregateFunctionType {
    None,
    Count,
    Min,
    Max,
    Sum,
    Average,
    Extent
  }
}
