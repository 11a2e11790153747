/*
 * An adapter tells whether it can open a source, and if it can, loads that source as a map
 * asynchronously.
 */
using System.Threading.Tasks;
using ObriNo.CarryMap.Engine.Carto;
using ObriNo.CarryMap.Engine.Common.Source;

namespace ObriNo.CarryMap.Client.Desktop.Adapters
{
    public interface IAdapter
    {
        Task<bool> IsAppropriate(ISourceInfo sourceInfo);

        Task<IMap> GetMap(ISourceInfo sourceInfo);

        void Reset();
    }
}
