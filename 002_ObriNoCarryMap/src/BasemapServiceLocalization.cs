/*
 * Provides the labels for choosing, adding and deleting basemaps from map services. Each public
 * property calls GetTranslate with no argument, and the constructor fills two string tables keyed
 * by the same names as those properties. One table is stored in _data under LanguageType.Russian
 * and exposed as StringTablesByLanguage. The other is kept in _ru and exposed as StringTable; both
 * overrides hand the tables to the LocalizedViewModel base.
 */
using System.Collections.Generic;
using ObriNo.CarryMap.Client.Desktop.ViewModels.Localizations;

namespace ObriNo.CarryMap
{
	internal sealed class BasemapServiceLocalization : LocalizedViewModel
	{
		/// <summary>
		/// Maps a language to its string table; the constructor adds only the LanguageType.Russian
		/// entry, so no other language has an entry here.
		/// </summary>
		private readonly Dictionary<LanguageType, Dictionary<string, string>> _data;

		/// <summary>
		/// Second table, returned by StringTable; it is set once, at the end of the constructor,
		/// and never replaced.
		/// </summary>
		private readonly Dictionary<string, string> _ru;

		#region Properties

		public string ChooseBasemap => GetTranslate();

		public string AddBasemap => GetTranslate();

		public string ArcGISService => GetTranslate();

		public string URL => GetTranslate();

		public string WebMapService => GetTranslate();

		public string Name => GetTranslate();

		public string AddBasemapButton => GetTranslate();

		public string DeleteBasemap => GetTranslate();

		public string Close => GetTranslate();

		public string СhooseMapServiceType => GetTranslate();

		public string CancelButton => GetTranslate();

		#endregion

		protected override Dictionary<LanguageType, Dictionary<string, string>> StringTablesByLanguage => _data;

		protected override Dictionary<string, string> StringTable => _ru;

		public BasemapServiceLocalization()
		{
			#region Dictionary initialization

			_data = new Dictionary<LanguageType, Dictionary<string, string>>();

			#region Русский

			// The collection initializer adds each pair through Dictionary.Add, so a repeated key
			// would throw ArgumentException as soon as the object is built.
			var ru = new Dictionary<string, string>
			{
				{"ChooseBasemap", "Choose basemap"},
				{"AddBasemap", "Add Basemap"},
				{"ArcGISService", "ArcGIS Service"},
				{"URL", "URL"},
				{"WebMapService", "Web Map Service"},
				{"Name", "Name"},
				{"AddBasemapButton", "Add"},
				{"DeleteBasemap", "Delete Basemap"},
				{"Close", "Close"},
				{"СhooseMapServiceType", "Choose Map Service Type"},
				{"CancelButton", "Cancel"}
			};

			#endregion

			// Indexer assignment replaces any earlier value instead of throwing, so this stays the
			// single entry in _data.
			_data[LanguageType.Russian] = ru;

			#endregion

			var tr = new Dictionary<string, string>
			{
				{"ChooseBasemap", "Choose basemap"},
				{"AddBasemap", "Add Basemap"},
				{"ArcGISService", "ArcGIS Service"},
				{"URL", "URL"},
				{"WebMapService", "Web Map Service"},
				{"Name", "Name"},
				{"AddBasemapButton", "Add"},
				{"DeleteBasemap", "Delete Basemap"},
				{"Close", "Close"},
				{"СhooseMapServiceType", "Choose Map Service Type"},
				{"CancelButton", "Cancel"}
			};

			// _ru is readonly, so this last constructor step is the only place it can be set.
			_ru = tr;
		}
	}
}
