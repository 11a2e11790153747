/*
 * Reports a MapView and its scale as a double.
 */
namespace Alravex.eLiteMap.UI {
  public delegate void OnScaleChangedHandler(MapView sender, double scale);
}
