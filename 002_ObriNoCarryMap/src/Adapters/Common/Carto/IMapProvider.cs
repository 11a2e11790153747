/*
 * A map provider hands out its Map through one asynchronous call.
 */
using System.Threading.Tasks;
using Alravex.eLiteMap.Carto;

namespace ObriNo.CarryMap.Adapters.Common.Carto
{
    public interface IMapProvider
    {
        Task<Map> GetMap();
    }
}
