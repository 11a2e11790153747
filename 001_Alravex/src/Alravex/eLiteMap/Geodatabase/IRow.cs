/*
 * A named tuple that can also enumerate its attribute names.
 */
namespace Alravex.eLiteMap.Geodatabase {
  public interface IRow : INamedTuple {
    System.Collections.Generic.IEnumerable<string> AttributeNames { get; }
  }
}
