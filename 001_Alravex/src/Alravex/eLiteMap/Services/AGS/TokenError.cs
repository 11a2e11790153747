/*
 * Token error kinds, from Required (the zero default) to Unknown.
 */
namespace Alravex.eLiteMap.Services.AGS {
  public enum TokenError {
    Required,
    Expired,
    Invalid,
    Forbidden,
    Unknown
  }
}
