/*
 * Whether a fraction format is set by a number of digits or by a denominator.
 */
namespace Alravex.eLiteMap.IO {
  public enum FractionOption {
    SpecifyFractionDigits,
    SpecifyFractionDenominator
  }
}
