/*
 * Supplies the four strings of a map parameters window (title, map name, spatial reference and
 * close) through properties that call GetTranslate. The constructor builds a LanguageType.Russian
 * table for _data and a matching table for _ru.
 */
using System.Collections.Generic;
using ObriNo.CarryMap.Client.Desktop.ViewModels.Localizations;

namespace ObriNo.CarryMap
{
	internal sealed class MapPropertiesLocalization : LocalizedViewModel
	{
		private readonly Dictionary<LanguageType, Dictionary<string, string>> _data;

		private readonly Dictionary<string, string> _ru;

		#region Properties

		public string WindowTitle => GetTranslate();

		public string MapName => GetTranslate();

		public string SpatialReference => GetTranslate();

		public string CloseButton => GetTranslate();

		#endregion

		protected override Dictionary<LanguageType, Dictionary<string, string>> StringTablesByLanguage => _data;

		protected override Dictionary<string, string> StringTable => _ru;

		public MapPropertiesLocalization()
		{
			#region Dictionary initialization

			_data = new Dictionary<LanguageType, Dictionary<string, string>>();

			#region Русский

			// Keys match the four property names, and Add throws ArgumentException on a repeated
			// key.
			var ru = new Dictionary<string, string>
			{
				{"WindowTitle", "Change Map Parameters"},
				{"MapName", "Map Name"},
				{"SpatialReference", "Spatial Reference"},
				{"CloseButton", "Close"},
			};

			#endregion

			// This is the only language entry _data receives.
			_data[LanguageType.Russian] = ru;

			#endregion

			// Same four pairs as ru; the extra space after the WindowTitle key is layout only and
			// does not change the value.
			var tr = new Dictionary<string, string>
			{
				{"WindowTitle",  "Change Map Parameters"},
				{"MapName", "Map Name"},
				{"SpatialReference", "Spatial Reference"},
				{"CloseButton", "Close"},
			};

			// _ru is readonly, so this is its one assignment.
			_ru = tr;
		}
	}
}
