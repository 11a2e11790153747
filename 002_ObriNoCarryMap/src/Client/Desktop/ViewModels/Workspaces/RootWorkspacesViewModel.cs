/*
 * Presents a collection of workspace view models as one workspace: it asks each for its renderers
 * and joins the results.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using System.Windows;
using Alravex.eLiteMap.UI;
using ObriNo.CarryMap.Client.Desktop.Controls;
using ObriNo.CarryMap.Client.Desktop.Project;
using ObriNo.CarryMap.Engine.Common.Attributes;
using ObriNo.CarryMap.Client.Desktop.ViewModels.Localizations;

namespace ObriNo.CarryMap.Client.Desktop.ViewModels.Workspaces
{
	[NotObfuscated]
	internal sealed class RootWorkspacesViewModel : MapApiViewModelBase, IWorkspaceViewModel
	{
	   /// <summary>
	   /// Children may themselves be RootWorkspacesViewModel instances, since the class implements
	   /// IWorkspaceViewModel.
	   /// </summary>
	   public ObservableCollection<IWorkspaceViewModel> WorkspaceViewModels;

	   /// <summary>
	   /// The renderers of every workspace, in the order of the list.
	   /// </summary>
	   public async Task<IEnumerable<IRenderer>> GetRenderers(MapView mapView, bool init = true)
	   {
		   var renderers = new List<IRenderer>();
		   // Workspaces are awaited one at a time, so their calls do not overlap, and an empty
		   // collection gives an empty list.
		   foreach (var workspaceViewModel in WorkspaceViewModels)
			   renderers.AddRange(await workspaceViewModel.GetRenderers(mapView, init));
		   return renderers;
	   }
	}
}
