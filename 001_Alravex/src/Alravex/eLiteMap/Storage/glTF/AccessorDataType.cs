namespace Alravex.eLiteMap.Storage.glTF {
  /// <summary>
  /// These values are the numeric component-type codes used in glTF accessors, so they must not be
  /// renumbered.
  /// </summary>
  public enum AccessorDataType {
    SignedByte = 5120,
    UnsignedByte = 5121,
    SignedShort = 5122,
    UnsignedShort = 5123,
    UnsignedInt = 5125,
    Float = 5126
  }
}
