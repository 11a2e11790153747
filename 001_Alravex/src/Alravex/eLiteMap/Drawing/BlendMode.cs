/*
 * Compositing modes, starting with the Porter-Duff set from Clear to Xor and followed by other
 * blend modes; Default is last at 28, so a zero-initialized value means Clear rather than Default.
 */
namespace Alravex.eLiteMap.Drawing {
  public enum BlendMode {
    Clear,
    Src,
    Dst,
    SrcOver,
    DstOver,
    SrcIn,
    DstIn,
    SrcOut,
    DstOut,
    SrcAtop,
    DstAtop,
    Xor,
    Plus,
    Minus,
    Multiply,
    Screen,
    Overlay,
    Darken,
    Lighten,
    ColorDodge,
    ColorBurn,
    HardLight,
    SoftLight,
    Difference,
    Exclusion,
    Contrast,
    Invert,
    InvertRGB,
    Default
  }
}
