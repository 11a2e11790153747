/*
 * Which layers an identify covers: Top, Visible or All.
 */
namespace Alravex.eLiteMap.Services {
  public enum IdentifyLayers {
    Top,
    Visible,
    All
  }
}
