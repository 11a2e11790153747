/*
 * Four preview sizes, numbered in order from Tiny (0) up to ExtraLarge (3).
 */
namespace Alravex.eLiteMap.Adapters {
  public enum PreviewSize {
    Tiny, Small, Large, ExtraLarge
  }
}
