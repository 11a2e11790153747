/*
 * Line end caps: Butt (the zero default), Round or Square.
 */
namespace Alravex.eLiteMap.Drawing {
  public enum CapType {
    Butt,
    Round,
    Square
  }
}
