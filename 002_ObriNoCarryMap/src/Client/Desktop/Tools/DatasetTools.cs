/*
 * An empty static class; it holds no members to call.
 */
using System.Windows;
using Alravex.eLiteMap.Geodatabase;
using ObriNo.CarryMap.Adapters.Common;
using ObriNo.CarryMap.Client.Desktop.ViewModels;
using ObriNo.CarryMap.Engine.Carto;

namespace ObriNo.CarryMap.Client.Desktop.Tools
{
	public static class DatasetTools
    { }
}
