/*
 * Along-line sizing settings: the behavior that applies, bounded by the MinSize and MaxSize
 * values.
 */
namespace Alravex.eLiteMap.Display {
  public interface IAlongLineSizeBehavior {
    AlongLineSizeBehavior Behavior { get; set; }

    double MinSize { get; set; }
    double MaxSize { get; set; }
  }
}
