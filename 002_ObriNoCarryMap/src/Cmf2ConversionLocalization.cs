/*
 * Supplies the five strings of a CMF2 conversion prompt: a window title, two captions ending in a
 * colon, and OK and Cancel buttons. Properties call GetTranslate, and the constructor fills a
 * LanguageType.Russian table in _data and an identical table in _ru for the two LocalizedViewModel
 * overrides.
 */
using System.Collections.Generic;
using ObriNo.CarryMap.Client.Desktop.ViewModels.Localizations;

namespace ObriNo.CarryMap
{
	internal sealed class Cmf2ConversionLocalization : LocalizedViewModel
	{
		private readonly Dictionary<LanguageType, Dictionary<string, string>> _data;

		private readonly Dictionary<string, string> _ru;

		#region Properties

		public string ConvertedCMF2Has => GetTranslate();

		public string WindowTitle => GetTranslate();

		public string ConvertedToCMF2Question => GetTranslate();

		public string OkButton => GetTranslate();

		public string CancelButton => GetTranslate();

		#endregion

		protected override Dictionary<LanguageType, Dictionary<string, string>> StringTablesByLanguage => _data;

		protected override Dictionary<string, string> StringTable => _ru;

		public Cmf2ConversionLocalization()
		{
			#region Dictionary initialization

			_data = new Dictionary<LanguageType, Dictionary<string, string>>();

			#region Русский

			// Holds the same five keys as the five properties; any property whose name is missing
			// from the table has no entry there.
			var ru = new Dictionary<string, string>
			{
				{"ConvertedCMF2Has", "Converted CMF2 Has:"},
				{"WindowTitle", "CarryMap"},
				{"ConvertedToCMF2Question", "Converted to CMF2 question:"},
				{"OkButton", "Ok"},
				{"CancelButton", "Cancel"},
			};

			#endregion

			// This is the only language entry added to _data.
			_data[LanguageType.Russian] = ru;

			#endregion

			var tr = new Dictionary<string, string>
			{
				{"ConvertedCMF2Has", "Converted CMF2 Has:"},
				{"WindowTitle", "CarryMap"},
				{"ConvertedToCMF2Question", "Converted to CMF2 question:"},
				{"OkButton", "Ok"},
				{"CancelButton", "Cancel"},
			};

			// _ru is readonly and is set only here, after both tables are built.
			_ru = tr;
		}
	}
}
