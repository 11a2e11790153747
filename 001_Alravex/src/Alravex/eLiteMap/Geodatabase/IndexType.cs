/*
 * Index kinds: Simple (the zero default), Unique or FullText.
 */
namespace Alravex.eLiteMap.Geodatabase {
  public enum IndexType {
    Simple,
    Unique,
    FullText,
  }
}
