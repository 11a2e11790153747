/*
 * A static class holding only one private static Random field and no methods.
 */
using Alravex.eLiteMap.Geodatabase;
using ObriNo.CarryMap.Client.Desktop.ViewModels;
using Alravex.eLiteMap.Common;
using Alravex.eLiteMap.Rendering;
using ObriNo.CarryMap.Engine.Common;

namespace ObriNo.CarryMap.Client.Desktop.Tools
{
	public static class SymbologyTool
	{
		private static System.Random Random;
	}
}
