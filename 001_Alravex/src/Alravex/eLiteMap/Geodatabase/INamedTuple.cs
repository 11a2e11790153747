/*
 * Read-only access to a value through a string-keyed indexer.
 */
namespace Alravex.eLiteMap.Geodatabase {
  public interface INamedTuple {
    object this[string name] { get; }
  }
}
