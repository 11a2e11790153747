/*
 * Normalization for heat values: Linear (the zero default) or Logarithm.
 */
namespace Alravex.eLiteMap.Carto {
  public enum HeatNormalizationAlgorithm {
    Linear,
    Logarithm
  }
}
