/*
 * Line join styles: Miter (the zero default), Round or Bevel.
 */
namespace Alravex.eLiteMap.Drawing {
  public enum JoinType {
    Miter,
    Round,
    Bevel
  }
}
