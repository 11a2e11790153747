/*
 * Reports a MapView together with a bool saying whether it is drawing.
 */
namespace Alravex.eLiteMap.UI {
  public delegate void OnDrawStateChangedHandler(MapView sender, bool drawing);
}
