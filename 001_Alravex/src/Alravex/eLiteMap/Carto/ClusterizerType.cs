/*
 * Clusterizer kinds: Simple is 0 and Delaunay is 1, while the hexagoned pair starts at
 * int.MinValue, so HexagonedDelaunay is int.MinValue + 1 and both are negative.
 */
namespace Alravex.eLiteMap.Carto {
  public enum ClusterizerType {
    Simple,
    Delaunay,
    HexagonedSimple = int.MinValue,
    HexagonedDelaunay
  }
}
