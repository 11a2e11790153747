/*
 * A workspace supplies the renderers it draws in a map view; init is true when the caller leaves
 * it out.
 */
using Alravex.eLiteMap.UI;
using ObriNo.CarryMap.Client.Desktop.Controls;
using System.Collections.Generic;
using System.Threading.Tasks;
using ObriNo.CarryMap.Engine.Common.Attributes;

namespace ObriNo.CarryMap.Client.Desktop.ViewModels.Workspaces
{
	[NotObfuscated]
	internal interface IWorkspaceViewModel
    {
        Task<IEnumerable<IRenderer>> GetRenderers(MapView mapView, bool init = true);
    }
}
