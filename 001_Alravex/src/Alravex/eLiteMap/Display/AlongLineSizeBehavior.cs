/*
 * Size behavior along a line: Default (value 0), Wave or Random.
 */
namespace Alravex.eLiteMap.Display {
  public enum AlongLineSizeBehavior {
    Default,
    Wave,
    Random,
  }
}
