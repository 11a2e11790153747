/*
 * Flags for scale-dependent symbol aspects; All is ~0, so it sets every bit, including bits beyond
 * the five named ones.
 */
using System;

namespace Alravex.eLiteMap.Display {
  [Flags]
  public enum ScaleDependentBehaviorFlags {
    Size = 0x01,
    Template = 0x02,
    Offset = 0x04,
    Outline = 0x08,
    Halo = 0x10,
    All = ~0,
  }
}
