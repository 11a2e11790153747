/*
 * Called with the MapView whose extent changed.
 */
namespace Alravex.eLiteMap.UI {
  public delegate void OnExtentChangedHandler(MapView sender);
}
