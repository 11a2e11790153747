namespace ObriNo.CarryMap.Engine.Common.Menu
{
	/// <summary>
	/// An item that brings its own context menu.
	/// </summary>
	public interface IContextMenu
	{
		MenuItemCollection ContextMenuItems { get; }
	}
}
