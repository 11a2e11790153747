/*
 * Three empty subclasses of SelectFileControl add no members; they only give open, save and folder
 * choices their own types.
 */
using System.Windows;
using System.Windows.Controls;
using ObriNo.CarryMap.Client.Desktop.Tools;
using ObriNo.CarryMap.Client.Desktop.ViewModels.Localizations;

namespace ObriNo.CarryMap.Client.Desktop.Controls
{
	public class SelectFileToOpenControl : SelectFileControl
	{ }

	public class SelectFileToSaveControl : SelectFileControl
	{ }

	public class SelectFolderControl : SelectFileControl
	{ }
}
