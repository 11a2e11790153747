/*
 * Supplies the strings for the legend and identify panels: layer and basemap captions, search and
 * zoom labels, folder, filtering and export commands, and two messages about changing the basemap.
 * Each property calls GetTranslate with no argument. The constructor fills a LanguageType.Russian
 * table in _data and a second table in _ru. The LocalizedViewModel base receives them through
 * StringTablesByLanguage and StringTable.
 */
using System.Collections.Generic;
using ObriNo.CarryMap.Client.Desktop.ViewModels.Localizations;

namespace ObriNo.CarryMap.Client.Desktop.ViewModels.Localizations.Parts
{
	internal sealed class Legend : LocalizedViewModel
	{
		/// <summary>
		/// Only one language key is ever added to this dictionary, and the constructor adds it.
		/// </summary>
		private readonly Dictionary<LanguageType, Dictionary<string, string>> _data;

		/// <summary>
		/// Second table, returned by StringTable and not stored under any LanguageType.
		/// </summary>
		private readonly Dictionary<string, string> _ru;

		#region Properties

		public string LegendTab => GetTranslate();

		/// <summary>
		/// LegendLayers and Layers both map to "Layers" in each table, so the two properties read
		/// the same text but can be changed independently.
		/// </summary>
		public string LegendLayers => GetTranslate();

		public string Layers => GetTranslate();

		public string Layer => GetTranslate();

		public string Basemap => GetTranslate();

		public string NoResult => GetTranslate();

		public string Information => GetTranslate();

		public string ShowInFolder => GetTranslate();

		public string ObjectFiltering => GetTranslate();

		public string ExportData => GetTranslate();

		public string EnterTextToSearch => GetTranslate();

		public string RemoveMap => GetTranslate();

		public string Paste => GetTranslate();

		public string SelectFeatureOrPlace => GetTranslate();

		public string Apply => GetTranslate();

		public string Properties => GetTranslate();

		public string Height => GetTranslate();

		public string SearchButtonTitle => GetTranslate();

		public string ZoomToText => GetTranslate();

		public string ShowFeatureListCommandLabel => GetTranslate();

		public string IdentifyTab => GetTranslate();

		/// <summary>
		/// InvalidBasemap and ChangeBasemapWarning hold only message text; nothing here tests
		/// whether the map has vector layers or another coordinate system.
		/// </summary>
		public string InvalidBasemap => GetTranslate();

		public string ChangeBasemapWarning => GetTranslate();

		#endregion

		protected override Dictionary<LanguageType, Dictionary<string, string>> StringTablesByLanguage => _data;

		protected override Dictionary<string, string> StringTable => _ru;

		/// <summary>
		/// Both tables hold the same twenty-three keys. Only LegendTab's value differs in letter case
		/// between them.
		/// </summary>
		public Legend()
		{
			#region Dictionary initialization

			// Must exist before the Russian table is stored in it.
			_data = new Dictionary<LanguageType, Dictionary<string, string>>();

			#region Русский

			// The initializer's Add calls throw ArgumentException on a duplicate key, which would
			// fail the construction of every Legend.
			var ru = new Dictionary<string, string>
			{
				{"LegendTab", "Legendtab"},
				{"LegendLayers", "Layers"},
				{"Layers", "Layers"},
				{"Layer", "Layer"},
				{"Basemap", "Basemap"},
				{"NoResult", "No results found"},
				{"Information", "Information"},
				{"ShowInFolder", "Show in file explorer"},
				{"ObjectFiltering", "Object filtering"},
				{"ExportData", "Export data"},
				{"EnterTextToSearch", "Enter text to search"},
				{"RemoveMap", "Remove map?"},
				{"Paste", "Paste"},
				{"SelectFeatureOrPlace", "Select feature or place"},
				{"Apply", "Apply"},
				{"Properties", "Properties"},
				{"Height", "Height"},
				{"SearchButtonTitle", "Search"},
				{"ZoomToText", "Zoom to layer"},
				{"ShowFeatureListCommandLabel", "Show feature list"},
				{"IdentifyTab", "Identify"},
				{"InvalidBasemap", "The basemap cannot be changed while the map holds vector layers."},
				{"ChangeBasemapWarning", "The new basemap has another coordinate system. Change the basemap?"},
			};

			#endregion

			// Indexer assignment overwrites instead of throwing; this is the sole entry _data
			// holds.
			_data[LanguageType.Russian] = ru;

			#endregion

			// The table that StringTable returns; all other entries must keep the same keys as ru.
			var tr = new Dictionary<string, string>
			{
				{"LegendTab", "LegendTab"},
				{"LegendLayers", "Layers"},
				{"Layers", "Layers"},
				{"Layer", "Layer"},
				{"Basemap", "Basemap"},
				{"NoResult", "No results found"},
				{"Information", "Information"},
				{"ShowInFolder", "Show in file explorer"},
				{"ObjectFiltering", "Object filtering"},
				{"ExportData", "Export data"},
				{"EnterTextToSearch", "Enter text to search"},
				{"RemoveMap", "Remove map?"},
				{"Paste", "Paste"},
				{"SelectFeatureOrPlace", "Select feature or place"},
				{"Apply", "Apply"},
				{"Properties", "Properties"},
				{"Height", "Height"},
				{"SearchButtonTitle", "Search"},
				{"ZoomToText", "Zoom to layer"},
				{"ShowFeatureListCommandLabel", "Show feature list"},
				{"IdentifyTab", "Identify"},
				{"InvalidBasemap", "The basemap cannot be changed while the map holds vector layers."},
				{"ChangeBasemapWarning", "The new basemap has another coordinate system. Change the basemap?"},
			};

			// _ru is readonly, so this is the only assignment it can receive.
			_ru = tr;
		}
	}
}
