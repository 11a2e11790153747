/*
 * Seven kernel shapes, implicitly numbered from Uniform (0) through Cosine (6).
 */
namespace Alravex.eLiteMap.Carto {
  public enum KernelFunction {
    Uniform,
    Triangular,
    Epanechnikov,
    Quartic,
    Triweight,
    Tricube,
    Cosine
  }
}
