namespace Alravex.eLiteMap.Storage.glTF {
  /// <summary>
  /// These values are the numeric component-type codes used in glTF accessors, so they must not be
  /// renumbered. Member names match the glTF component type names.
  /// </summary>
  public enum AccessorDataType {
    BYTE = 5120,
    UNSIGNED_BYTE = 5121,
    SHORT = 5122,
    UNSIGNED_SHORT = 5123,
    UNSIGNED_INT = 5125,
    FLOAT = 5126
  }
}
