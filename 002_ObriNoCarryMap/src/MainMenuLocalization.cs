/*
 * Holds the texts for the main menu and its dialogs: open, import, options, check for updates,
 * about and close items; yes, no, OK and cancel answers; a password prompt for protected maps; and
 * captions for identified results and point coordinates. Properties call GetTranslate. The
 * constructor fills a LanguageType.Russian table in _data and a second table in _ru, which
 * LocalizedViewModel reads through the two overrides.
 */
using System.Collections.Generic;
using ObriNo.CarryMap.Client.Desktop.ViewModels.Localizations;

namespace ObriNo.CarryMap
{
	internal sealed class MainMenuLocalization : LocalizedViewModel
	{
		private readonly Dictionary<LanguageType, Dictionary<string, string>> _data;

		private readonly Dictionary<string, string> _ru;

		#region Properties

		public string Identified => GetTranslate();

		public string NoButton => GetTranslate();

		public string OpenNewMenu => GetTranslate();

		public string SelectFile => GetTranslate();

		public string CheckUpdatesMenu => GetTranslate();

		public string Cancel => GetTranslate();

		public string AboutMenu => GetTranslate();

		public string Ok => GetTranslate();

		public string EnterPassword => GetTranslate();

		public string AboutMap => GetTranslate();

		public string ThisMapPasswordProtected => GetTranslate();

		public string ImportData => GetTranslate();

		public string OptionsMenu => GetTranslate();

		public string YesButton => GetTranslate();

		public string PointCoordinates => GetTranslate();

		public string CloseMenu => GetTranslate();

		#endregion

		protected override Dictionary<LanguageType, Dictionary<string, string>> StringTablesByLanguage => _data;

		protected override Dictionary<string, string> StringTable => _ru;

		public MainMenuLocalization()
		{
			#region Dictionary initialization

			_data = new Dictionary<LanguageType, Dictionary<string, string>>();

			#region Русский

			// Holds sixteen keys, one for each property.
			var ru = new Dictionary<string, string>
			{
				{"Identified", "Identified:"},
				{"NoButton", "No"},
				{"OpenNewMenu", "Open New"},
				{"SelectFile", "Select file"},
				{"CheckUpdatesMenu", "Check Updates"},
				{"Cancel", "Cancel"},
				{"AboutMenu", "About"},
				{"Ok", "Ok"},
				{"EnterPassword", "Enter password"},
				{"AboutMap", "About map"},
				{"ThisMapPasswordProtected", "This map is password protected."},
				{"OptionsMenu", "Options"},
				{"ImportData", "Import Data"},
				{"YesButton", "Yes"},
				{"PointCoordinates", "Point Coordinates"},
				{"CloseMenu", "Close"}
			};

			#endregion

			// Indexer assignment; this is the only entry _data holds.
			_data[LanguageType.Russian] = ru;

			#endregion

			// Holds the same sixteen pairs as ru in another order, with CloseMenu third and
			// ImportData before OptionsMenu. Dictionary lookups ignore insertion order, so only
			// the keys and values must be kept matching.
			var tr = new Dictionary<string, string>
			{
				{"Identified", "Identified:"},
				{"NoButton", "No"},
				{"CloseMenu", "Close"},
				{"OpenNewMenu", "Open New"},
				{"SelectFile", "Select file"},
				{"CheckUpdatesMenu", "Check Updates"},
				{"Cancel", "Cancel"},
				{"AboutMenu", "About"},
				{"Ok", "Ok"},
				{"EnterPassword", "Enter password"},
				{"AboutMap", "About map"},
				{"ThisMapPasswordProtected", "This map is password protected."},
				{"ImportData", "Import Data"},
				{"OptionsMenu", "Options"},
				{"YesButton", "Yes"},
				{"PointCoordinates", "Point Coordinates"},
			};

			// _ru is readonly and is assigned only here.
			_ru = tr;
		}
	}
}
