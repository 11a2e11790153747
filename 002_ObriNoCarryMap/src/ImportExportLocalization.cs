/*
 * Provides three labels, Import, Export and a folder prompt, through properties that call
 * GetTranslate. The constructor builds a LanguageType.Russian table in _data and an identical
 * table in _ru, and the two overrides give both to LocalizedViewModel.
 */
using System.Collections.Generic;
using ObriNo.CarryMap.Client.Desktop.ViewModels.Localizations;

namespace ObriNo.CarryMap
{
	internal sealed class ImportExportLocalization : LocalizedViewModel
	{
		private readonly Dictionary<LanguageType, Dictionary<string, string>> _data;

		private readonly Dictionary<string, string> _ru;

		#region Properties

		public string Import => GetTranslate();

		public string Export => GetTranslate();

		public string SelectFolderLabel => GetTranslate();

		#endregion

		protected override Dictionary<LanguageType, Dictionary<string, string>> StringTablesByLanguage => _data;

		protected override Dictionary<string, string> StringTable => _ru;

		public ImportExportLocalization()
		{
			#region Dictionary initialization

			_data = new Dictionary<LanguageType, Dictionary<string, string>>();

			#region Русский

			// Each key equals a property name; a duplicated key would make the initializer's Add
			// call throw ArgumentException.
			var ru = new Dictionary<string, string>
			{
				{"Import", "Import"},
				{"Export", "Export"},
				{"SelectFolderLabel", "Select Folder:"},
			};

			#endregion

			// This is the only language entry added to _data.
			_data[LanguageType.Russian] = ru;

			#endregion

			var tr = new Dictionary<string, string>
			{
				{"Import", "Import"},
				{"Export", "Export"},
				{"SelectFolderLabel", "Select Folder:"},
			};

			// _ru is readonly, so this is the only place it can be set.
			_ru = tr;
		}
	}
}
