/*
 * Asynchronously supplies the renderers, each with its priority, that a source draws in a given
 * map view.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using ObriNo.CarryMap.Engine.Common.Attributes;

namespace ObriNo.CarryMap.Client.Desktop.Controls
{
	public interface IRendererSet
    {
        Task<IEnumerable<IRenderer>> GetRenderers(IMapViewLightApi mapView, bool init);
    }
}
