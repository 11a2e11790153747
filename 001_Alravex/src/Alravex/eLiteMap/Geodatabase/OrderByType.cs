/*
 * Sort order with null placement; None (0) means no ordering, and the other four pair a direction
 * with nulls first or nulls last.
 */
namespace Alravex.eLiteMap.Geodatabase {
  public enum OrderByType {
    None,
    AscNullsFirst,
    AscNullsLast,
    DescNullsFirst,
    DescNullsLast,
  }
}
