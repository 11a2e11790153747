/*
 * Turns one point into coordinate text in two forms made by CoordinateTools, both built once in
 * the constructor. Editable copies of the two texts can be blanked by a command while DD and DMS
 * keep the originals. Another command copies given text to the clipboard.
 */
using System.Windows;
using ObriNo.CarryMap.Client.Desktop.Controls;
using ObriNo.CarryMap.Client.Desktop.Helpers;
using ObriNo.CarryMap.Client.Desktop.Properties;
using ObriNo.CarryMap.Client.Desktop.Tools;
using ObriNo.CarryMap.Engine.MVVM.Commands;
using System.Windows.Input;
using CM.WpfApplication.Common;

namespace ObriNo.CarryMap.Client.Desktop.ViewModels
{
	internal sealed class LocationViewModel : AppViewModelBase
	{
		/// <summary>
		/// The point in WGS84, X the longitude and Y the latitude, in both text forms; either text
		/// is copied to the clipboard by CopyToClipboard.
		/// </summary>
		public LocationViewModel(Alravex.eLiteMap.Geometry.Point point)
		{
			// Both conversions take Y before X, so latitude is passed ahead of longitude.
			DD = CoordinateTools.ToDD(point.Y, point.X);
			DMS = CoordinateTools.ToDms(point.Y, point.X);
			_yx_DD = DD;
			_text_DMS = DMS;
			_copyToClipboard = ObriNo.CarryMap.Engine.MVVM.Commands.RelayCommand.Create<string>(text =>
			{
				// Null or empty text is skipped, so the clipboard keeps its content.
				if (!string.IsNullOrEmpty(text))
					Clipboard.SetText(text);
			});
			_clearCommand = ObriNo.CarryMap.Engine.MVVM.Commands.RelayCommand.Create(() =>
			{
				// Only the editable copies are blanked; the empty property name then refreshes
				// every binding.
				YX_DD = Text_DMS = string.Empty;
				OnPropertyChanged(string.Empty);
			});
		}

		public string DD { get; }
		public string DMS { get; }		

		bool _isDD;
		public bool IsDD
		{
			get { return _isDD; }
			set { _isDD = value; }
		}

		IRelayCommand<string> _copyToClipboard;
		public IRelayCommand<string> CopyToClipboard
		{
			get { return _copyToClipboard; }
		}

		string _yx_DD;
		public string YX_DD { get { return _yx_DD; } set { _yx_DD = value; } }

		string _text_DMS;
		public string Text_DMS
		{
			get { return _text_DMS; }
			set { _text_DMS = value; }
		}

		bool _DD_Visible;
		public bool DD_Visible { get { return _DD_Visible; } set { _DD_Visible = value; } }

		ICommand _clearCommand;
		public ICommand ClearCommand { get { return _clearCommand; } }

		ICommand _createCommand;

		public ICommand CreateCommand { get { return _createCommand; } }
	}
}
