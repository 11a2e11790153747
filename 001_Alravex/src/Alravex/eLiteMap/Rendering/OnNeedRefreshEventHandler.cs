/*
 * Handler called with the Surface that needs refreshing.
 */
namespace Alravex.eLiteMap.Rendering {
  public delegate void OnNeedRefreshEventHandler(Surface sender);
}
