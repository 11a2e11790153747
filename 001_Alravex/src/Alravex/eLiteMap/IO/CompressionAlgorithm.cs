/*
 * Compression choices: None (0), Z, LZ4 or LZMA.
 */
namespace Alravex.eLiteMap.IO {
  public enum CompressionAlgorithm {
    None,
    Z,
    LZ4,
    LZMA,
  }
}
