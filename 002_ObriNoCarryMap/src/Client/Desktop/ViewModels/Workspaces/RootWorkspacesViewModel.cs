using System.Collections.ObjectModel;
using System.Windows;
using Alravex.eLiteMap.UI;
using ObriNo.CarryMap.Client.Desktop.Controls;
using ObriNo.CarryMap.Client.Desktop.Project;
using ObriNo.CarryMap.Client.Desktop.ViewModels.Project;
using ObriNo.CarryMap.Engine.Common.Attributes;
using ObriNo.CarryMap.Client.Desktop.ViewModels.Localizations;

namespace ObriNo.CarryMap.Client.Desktop.ViewModels.Workspaces
{
	[NotObfuscated]
	internal sealed class RootWorkspacesViewModel : MapApiViewModelBase, IWorkspaceViewModel
	{
	   /// <summary>
	   /// Child workspaces. This is a public field, not a property, so it raises no change
	   /// notification of its own.
	   /// </summary>
	   public ObservableCollection<IWorkspaceViewModel> WorkspaceViewModels;
	}
}
