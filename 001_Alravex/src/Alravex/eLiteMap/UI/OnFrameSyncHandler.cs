/*
 * Frame sync notification carrying the MapView.
 */
namespace Alravex.eLiteMap.UI {
  public delegate void OnFrameSyncHandler(MapView sender);
}
