/*
 * Names the three file formats an adapter handles: Ugd (the zero default), Cmf and Cmf2.
 */
namespace Alravex.eLiteMap.Adapters {
  public enum FileVersion {
    Ugd, Cmf, Cmf2
  }
}
