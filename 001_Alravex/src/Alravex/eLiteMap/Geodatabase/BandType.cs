/*
 * Raster band data types, from None through the complex integer and complex float types.
 */
namespace Alravex.eLiteMap.Geodatabase {
  public enum BandType {
    None,
    Int,
    UInt,
    Float,
    ComplexInt,
    ComplexFloat
  }
}
