/*
 * Rounding by number of decimals (the default) or by significant digits.
 */
namespace Alravex.eLiteMap.IO {
  public enum RoundingOption {
    NumberOfDecimals,
    NumberOfSignificantDigits,
  }
}
