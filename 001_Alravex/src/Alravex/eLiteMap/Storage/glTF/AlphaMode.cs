/*
 * glTF material alpha modes, named as in glTF: OPAQUE (the default), MASK or BLEND.
 */
namespace Alravex.eLiteMap.Storage.glTF {
  public enum AlphaMode {
    OPAQUE,
    MASK,
    BLEND
  }
}
