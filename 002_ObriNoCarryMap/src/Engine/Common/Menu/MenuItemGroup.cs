/*
 * Bindable group that holds a list of context menu items behind a read-write property.
 */
using System.Collections.Generic;
using ObriNo.CarryMap.Engine.MVVM.ViewModels;
using ObriNo.CarryMap.Engine.MVVM.ViewModels.Common;

namespace ObriNo.CarryMap.Engine.Common.Menu
{
	public class MenuItemGroup : BindableBase
	{
		private List<ContextMenuItem> _menuItems;

		public List<ContextMenuItem> MenuItems
		{
			get { return _menuItems; }
			// Assignment keeps the caller's list reference, so later changes to that list show up
			// here.
			set { _menuItems = value; }
		}
	}
}
