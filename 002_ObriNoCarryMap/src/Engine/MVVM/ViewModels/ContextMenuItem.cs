using System.Windows.Input;
using ObriNo.CarryMap.Engine.MVVM.ViewModels.Common;

namespace ObriNo.CarryMap.Engine.MVVM.ViewModels
{
	/// <summary>
	/// One entry of a context menu: its caption and the command it runs.
	/// </summary>
	public class ContextMenuItem : BindableBase
	{
		private string _header;
		private ICommand _command;

		public string Header
		{
			get { return _header; }
			set { SetProperty(ref _header, value); }
		}

		public ICommand Command
		{
			get { return _command; }
			set { SetProperty(ref _command, value); }
		}
	}
}
