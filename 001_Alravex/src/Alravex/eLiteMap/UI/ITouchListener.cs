/*
 * Touch callbacks that receive pointer positions and each return a bool, plus GetPriority, which
 * returns an integer.
 */
using Alravex.eLiteMap.Geometry;


namespace Alravex.eLiteMap.UI {
  public interface ITouchListener {
    bool OnMultitouch(Point[] pointers);

    bool OnEndMultitouch();

    bool OnClick(Point[] pointers);

    bool OnDblClick(Point[] pointers);

    bool OnLongClick(Point[] pointers);

    int GetPriority();
  }
}
