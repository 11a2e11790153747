/*
 * A static class with no members, so nothing in it can be called.
 */
using Alravex.eLiteMap.Geodatabase;
using ObriNo.CarryMap.Client.Desktop.ViewModels;
using ObriNo.CarryMap.Client.Desktop.ViewModels.Localizations;
using ObriNo.CarryMap.Engine.Common;

namespace ObriNo.CarryMap.Client.Desktop.Tools
{
	public static class ExportDataTools
	{
    }
}
