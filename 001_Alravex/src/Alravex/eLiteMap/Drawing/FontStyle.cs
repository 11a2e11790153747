/*
 * Font style flags; Regular is 0, so Bold | Italic is 3 and adding Underline makes 7.
 */
using System;


namespace Alravex.eLiteMap.Drawing {
  [Flags]
  public enum FontStyle {
    Regular = 0,
    Bold = 1 << 0,
    Italic = 1 << 1,
    Underline = 1 << 2,
  }
}
