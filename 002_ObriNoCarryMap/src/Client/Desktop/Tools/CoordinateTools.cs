using ObriNo.CarryMap.Client.Desktop.ViewModels;
using ObriNo.CarryMap.Client.Desktop.ViewModels.Localizations;
using ObriNo.CarryMap.Engine.Common.Attributes;

namespace ObriNo.CarryMap.Client.Desktop.Tools
{
	/// <summary>
	/// Text patterns used to parse or format coordinates.
	/// </summary>
	public static class CoordinateTools
    {
        //  xx° xx.xxxxxx’
        public static string[] DmsPatterns;

        //xx.xxxxxx°
        public static readonly string[] DDPatterns;
    }
}
