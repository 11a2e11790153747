/*
 * Arrow marker styles: Plain, the zero default, or Position.
 */
namespace Alravex.eLiteMap.Display {
  public enum ArrowMarkerStyle {
    Plain,
    Position,
  }
}
