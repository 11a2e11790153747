/*
 * Holds the texts for a GeoPackage window that reads layers from an input package, filters
 * features by field, operator and value, and writes selected features out by creating a layer or
 * by saving, updating or merging into an existing one. Each public property calls GetTranslate,
 * and the constructor builds two tables keyed by the property names. The first goes into _data
 * under LanguageType.Russian for StringTablesByLanguage, and the second is kept in _ru for
 * StringTable. Both overrides hand these tables to the LocalizedViewModel base.
 */
using System.Collections.Generic;
using ObriNo.CarryMap.Client.Desktop.ViewModels.Localizations;

namespace ObriNo.CarryMap.Client.Desktop.ViewModels.Localizations.Parts
{
	internal sealed class GeoPackage : LocalizedViewModel
	{
		/// <summary>
		/// Maps a language to its table; only LanguageType.Russian is ever added, so this
		/// dictionary has no entry for any other language.
		/// </summary>
		private readonly Dictionary<LanguageType, Dictionary<string, string>> _data;

		/// <summary>
		/// Table returned by StringTable, assigned once as the last step of the constructor.
		/// </summary>
		private readonly Dictionary<string, string> _ru;

		#region Properties

		public string WindowTitle => GetTranslate();

		public string WatermarkForFilter => GetTranslate();

		public string Value => GetTranslate();

		public string Operator => GetTranslate();

		public string Field => GetTranslate();

		/// <summary>
		/// UpdateTooltip, SaveTooltip and MergeTooltip describe the three write modes whose short
		/// labels come from UpdateType, SaveType and MergeType. The Update text says all fields of
		/// a matched feature are overwritten, while the Merge text says only its empty fields are
		/// filled.
		/// </summary>
		public string UpdateTooltip => GetTranslate();

		public string SaveTooltip => GetTranslate();

		public string MergeTooltip => GetTranslate();

		public string NumberOfFeatures => GetTranslate();

		public string AddButton => GetTranslate();

		public string CancelButton => GetTranslate();

		public string AddDataToMap => GetTranslate();

		public string Analyzed => GetTranslate();

		public string NoLayers => GetTranslate();

		public string InputGeoPackage => GetTranslate();

		public string SelectFromGeoPackage => GetTranslate();

		public string FilterNote => GetTranslate();

		public string SaveType => GetTranslate();

		public string OutputGeoPackage => GetTranslate();

		public string CreateNew => GetTranslate();

		public string SelectImportToAnExistingLayer => GetTranslate();

		public string UpdateType => GetTranslate();

		public string MergeType => GetTranslate();

		public string ShowOnMap => GetTranslate();

		/// <summary>
		/// These tooltips cover showing or hiding the point, line and polygon results, plus
		/// selecting all, deselecting and inverting the selection.
		/// </summary>
		public string ToolTipForPointsButton => GetTranslate();

		public string ToolTipForLinesButton => GetTranslate();

		public string ToolTipForPolygonsButton => GetTranslate();

		public string ToolTipForSelectAllButton => GetTranslate();

		public string ToolTipForDeselectButton => GetTranslate();

		public string ToolTipForInvertSelectionButton => GetTranslate();

		public string ToolTipForExport => GetTranslate();

		/// <summary>
		/// InvalidLayerName and LayerNameExists hold only the wording of two layer-name rules: a
		/// Latin letter first, then only Latin letters, digits and underscores, and no reuse of an
		/// existing name. Nothing in this class checks a name against either rule.
		/// </summary>
		public string InvalidLayerName => GetTranslate();

		public string LayerNameExists => GetTranslate();

		#endregion

		/// <summary>
		/// Returns the same dictionary instance on every read; it holds the single
		/// LanguageType.Russian entry.
		/// </summary>
		protected override Dictionary<LanguageType, Dictionary<string, string>> StringTablesByLanguage => _data;

		/// <summary>
		/// Returns the second table, which is not stored under any LanguageType.
		/// </summary>
		protected override Dictionary<string, string> StringTable => _ru;

		/// <summary>
		/// Both tables hold the same thirty-two keys, and the long tooltip strings are repeated
		/// verbatim. Edit both copies together.
		/// </summary>
		public GeoPackage()
		{
			#region Dictionary initialization

			// Created before either table so that the Russian table can be stored in it below.
			_data = new Dictionary<LanguageType, Dictionary<string, string>>();

			#region Русский

			// Each pair is added with Dictionary.Add, so a duplicated key throws ArgumentException
			// while the object is being constructed. The escaped quotes inside the tooltip values
			// are part of the stored text.
			var ru = new Dictionary<string, string>
			{
				{"WindowTitle", "GeoPackage"},
				{"WatermarkForFilter", "Value (numeric or string)"},
				{"Value", "Value"},
				{"Operator", "Operator"},
				{"Field", "Field"},
				{"UpdateTooltip", "This method updates existing features that has identical values in an \"ID\" selected field in map with the ones in a GeoPackage's layer selected. \"Update\" action overwrites all fields in a feature that has identical values in a selected \"ID\" field."},
				{"SaveTooltip", "This method adds all selected features to a GeoPackage's layer selected. Overwrite mode overwrites a selected GeoPackage's layer with the features to export. Specify the folder and output file name through a browse button or a text box. When adding new features to a GeoPackage's layer the result value represents a number of features that were actually exported. The number of features in savef layer in output package will be the same as the sum of already existing features plus new added features."},
				{"MergeTooltip", "This method updates existing features that has identical values in an \"ID\" selected field in map with the ones in a GeoPackage's layer selected. \"Merge\" action overwrites the empty fields in a feature with the features from imported layer that has identical values in a selected \"ID\" field."},
				{"NumberOfFeatures", "Number of features"},
				{"AddButton", "Add"},
				{"CancelButton", "Cancel"},
				{"AddDataToMap", "Add data to map"},
				{"Analyzed", "Analyzed:"},
				{"NoLayers", "No layers"},
				{"InputGeoPackage", "Input GeoPackage"},
				{"SelectFromGeoPackage", "Select from GeoPackage"},
				{"FilterNote", "Only numeric and string comparisons are supported"},
				{"SaveType", "Save"},
				{"OutputGeoPackage", "Output GeoPackage"},
				{"CreateNew", "Create new"},
				{"SelectImportToAnExistingLayer", "Select import to an existing layer"},
				{"UpdateType", "Update"},
				{"MergeType", "Merge"},
				{"ShowOnMap", "Show on map"},
				{"ToolTipForPointsButton","Hide/show points layer result on map" },
				{"ToolTipForLinesButton","Hide/show lines layer result on map" },
				{"ToolTipForPolygonsButton", "Hide/show polygons layer result on map"},
				{"ToolTipForSelectAllButton", "Select all features"},
				{"ToolTipForDeselectButton", "Deselect all features"},
				{"ToolTipForInvertSelectionButton", "Invert selected features"},
				{"ToolTipForExport", "Export"},
				{"InvalidLayerName", "The name must start with a Latin letter and hold only Latin letters, digits and underscores"},
				{"LayerNameExists", "A layer with this name already exists"},
			};

			#endregion

			// Indexer assignment overwrites rather than throws, so this is the only entry _data
			// ever holds.
			_data[LanguageType.Russian] = ru;

			#endregion

			// Matches ru key for key and value for value, escaped quotes included. A text change
			// made in only one table leaves the two sources disagreeing.
			var tr = new Dictionary<string, string>
			{
				{"WindowTitle", "GeoPackage"},
				{"WatermarkForFilter", "Value (numeric or string)"},
				{"Value", "Value"},
				{"Operator", "Operator"},
				{"Field", "Field"},
				{"UpdateTooltip", "This method updates existing features that has identical values in an \"ID\" selected field in map with the ones in a GeoPackage's layer selected. \"Update\" action overwrites all fields in a feature that has identical values in a selected \"ID\" field."},
				{"SaveTooltip", "This method adds all selected features to a GeoPackage's layer selected. Overwrite mode overwrites a selected GeoPackage's layer with the features to export. Specify the folder and output file name through a browse button or a text box. When adding new features to a GeoPackage's layer the result value represents a number of features that were actually exported. The number of features in savef layer in output package will be the same as the sum of already existing features plus new added features."},
				{"MergeTooltip", "This method updates existing features that has identical values in an \"ID\" selected field in map with the ones in a GeoPackage's layer selected. \"Merge\" action overwrites the empty fields in a feature with the features from imported layer that has identical values in a selected \"ID\" field."},
				{"NumberOfFeatures", "Number of features"},
				{"AddButton", "Add"},
				{"CancelButton", "Cancel"},
				{"AddDataToMap", "Add data to map"},
				{"Analyzed", "Analyzed:"},
				{"NoLayers", "No layers"},
				{"InputGeoPackage", "Input GeoPackage"},
				{"SelectFromGeoPackage", "Select from GeoPackage"},
				{"FilterNote", "Only numeric and string comparisons are supported"},
				{"SaveType", "Save"},
				{"OutputGeoPackage", "Output GeoPackage"},
				{"CreateNew", "Create new"},
				{"SelectImportToAnExistingLayer", "Select import to an existing layer"},
				{"UpdateType", "Update"},
				{"MergeType", "Merge"},
				{"ShowOnMap", "Show on map"},
				{"ToolTipForPointsButton","Hide/show points layer result on map" },
				{"ToolTipForLinesButton","Hide/show lines layer result on map" },
				{"ToolTipForPolygonsButton", "Hide/show polygons layer result on map"},
				{"ToolTipForSelectAllButton", "Select all features"},
				{"ToolTipForDeselectButton", "Deselect all features"},
				{"ToolTipForInvertSelectionButton", "Invert selected features"},
				{"ToolTipForExport", "Export"},
				{"InvalidLayerName", "The name must start with a Latin letter and hold only Latin letters, digits and underscores"},
				{"LayerNameExists", "A layer with this name already exists"},
			};

			// _ru is readonly, so this final assignment in the constructor is the only place it
			// can be set.
			_ru = tr;
		}
	}
}
