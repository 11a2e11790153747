using System.Collections.Generic;
using MenuItem = ObriNo.CarryMap.Engine.MVVM.ViewModels.Menu.MenuItem;

namespace ObriNo.CarryMap.Engine.Common.Menu
{
	/// <summary>
	/// The context-menu entries of one kind of tree item.
	/// </summary>
	public class MenuItemCollection : List<MenuItem>
	{
	}
}
