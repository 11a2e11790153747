/*
 * Two-valued authorization state; the default value 0 is Authorized, not Unauthorized.
 */
namespace Alravex.eLiteMap.Adapters {
  public enum State {
    Authorized, Unauthorized
  }
}
