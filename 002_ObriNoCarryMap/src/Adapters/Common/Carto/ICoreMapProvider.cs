/*
 * Interface that gives a source's information, the map's name and its loaded Map, along with
 * asynchronous map loading.
 */
using Alravex.eLiteMap.Carto;
using ObriNo.CarryMap.Engine.Common.Source;

namespace ObriNo.CarryMap.Adapters.Common.Carto
{
    public interface ICoreMapProvider : IMapProvider
    {
        ISourceInfo SourceInfo { get; }

        string MapName { get; }

        Map Map { get; }
    }
}
