/*
 * glTF accessor element types, SCALAR through MAT4, named as glTF spells them.
 */
namespace Alravex.eLiteMap.Storage.glTF {
  public enum AccessorType {
    SCALAR,
    VEC2,
    VEC3,
    VEC4,
    MAT2,
    MAT3,
    MAT4
  }
}
