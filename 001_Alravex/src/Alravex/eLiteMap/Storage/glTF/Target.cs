/*
 * glTF buffer view targets; None is 0, and the other two carry explicit numeric codes.
 */
namespace Alravex.eLiteMap.Storage.glTF {
  public enum Target {
    None = 0,
    ARRAY_BUFFER = 34962,
    ELEMENT_ARRAY_BUFFER = 34963
  }
}
