/*
 * Time filtering for a layer: from and to date expressions, an on/off switch, a computed
 * TimeExtent, and a way to apply an extent to a QueryFilter.
 */
using Alravex.eLiteMap.Geodatabase;

namespace Alravex.eLiteMap.Carto {
  public interface ITimeDataLayer {
    string FromDateExpression { get; set; }

    string ToDateExpression { get; set; }

    bool TimeDataEnabled { get; set; }

    TimeExtent CalculateTimeExtent();

    void UpdateQueryFilter(QueryFilter filter, TimeExtent extent);
  }
}
