/*
 * Color channel selector, with R, G, B and A numbered 0 to 3.
 */
namespace Alravex.eLiteMap.Drawing {
  public enum Channel {
    R,
    G,
    B,
    A,
  }
}
