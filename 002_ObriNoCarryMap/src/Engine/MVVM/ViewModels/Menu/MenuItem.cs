namespace ObriNo.CarryMap.Engine.MVVM.ViewModels.Menu
{
	/// <summary>
	/// A context-menu entry of a tree item, indented with the item's level.
	/// </summary>
	public class MenuItem : ContextMenuItem
	{
		private double _indent;

		public double Indent
		{
			get { return _indent; }
			set { SetProperty(ref _indent, value); }
		}
	}
}
