/*
 * Heatmap models: Accumulation, Interpolation or Hexagons; Accumulation is the zero default.
 */
namespace Alravex.eLiteMap.Carto {
  public enum HeatmapModel {
    Accumulation,
    Interpolation,
    Hexagons
  }
}
