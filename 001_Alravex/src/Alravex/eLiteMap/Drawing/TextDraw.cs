/*
 * Text drawing parts; without [Flags], HaloOnly is 1 and TextOnly is 2, so All is 3 and no member
 * is 0.
 */
namespace Alravex.eLiteMap.Drawing {
  public enum TextDraw {
    HaloOnly = 1 << 0,
    TextOnly = 1 << 1,
    All = HaloOnly | TextOnly
  }
}
