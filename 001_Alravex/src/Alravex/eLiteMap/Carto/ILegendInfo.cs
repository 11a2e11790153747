/*
 * Legend items are addressed by an index and counted by ItemCount, each with a symbol and a label,
 * plus a Bitmap thumbnail built from dpi, item size, gap, background and order settings.
 */
using Alravex.eLiteMap.Display;
using Alravex.eLiteMap.Drawing;

namespace Alravex.eLiteMap.Carto {
  public interface ILegendInfo {
    int ItemCount { get; }

    Symbol GetItemSymbol(int index);

    string GetItemLabel(int index);

    Bitmap GetThumbnail(int dpi, int itemHeight, int itemGap, Color backgroundColor, bool reverseOrder);
  }
}
