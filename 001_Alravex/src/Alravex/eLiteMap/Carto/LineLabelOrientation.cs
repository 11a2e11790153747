/*
 * Ways a label follows a line: Horizontal (the zero default), Parallel, Curved or Perpendicular.
 */
namespace Alravex.eLiteMap.Carto {
  public enum LineLabelOrientation {
    Horizontal,
    Parallel,
    Curved,
    Perpendicular,
  }
}
