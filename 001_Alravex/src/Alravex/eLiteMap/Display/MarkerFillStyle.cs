/*
 * Marker fill layouts: Grid, the zero default, or Random.
 */
namespace Alravex.eLiteMap.Display {
  public enum MarkerFillStyle {
    Grid,
    Random,
  }
}
