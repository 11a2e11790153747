/*
 * Supplies the texts of a layer symbology and labelling panel. They cover opacity, marker,
 * outline, fill, line and font settings, class ranges with start and end values, colour schemes,
 * label fields and classes, and layer, coordinate system, visibility and SQL expression captions,
 * plus two notices about symbols the application does not display. Each of the fifty properties
 * calls GetTranslate. The constructor builds a LanguageType.Russian table stored in _data and a
 * second table kept in _ru, and LocalizedViewModel receives both through StringTablesByLanguage
 * and StringTable.
 */
using System.Collections.Generic;
using ObriNo.CarryMap.Client.Desktop.ViewModels.Localizations;

namespace ObriNo.CarryMap
{
	internal sealed class SymbologyLocalization : LocalizedViewModel
	{
		/// <summary>
		/// Maps a language to its table; only LanguageType.Russian is added.
		/// </summary>
		private readonly Dictionary<LanguageType, Dictionary<string, string>> _data;

		/// <summary>
		/// Second table, returned by StringTable; it is set once in the constructor.
		/// </summary>
		private readonly Dictionary<string, string> _ru;

		#region Properties

		/// <summary>
		/// LayerTransparency and SymbolTransparency map to texts worded as opacity, "Layer opacity"
		/// and "Symbol opacity:", so the property names and the stored words differ.
		/// </summary>
		public string LayerTransparency => GetTranslate();

		public string IsUnsupportedSymbol => GetTranslate();

		public string IsUnsupportedSymbologSettings => GetTranslate();

		public string LabelFeatures => GetTranslate();

		public string FieldName => GetTranslate();

		public string SymbologyTabName => GetTranslate();

		public string FontColor => GetTranslate();

		public string LabelClass => GetTranslate();

		/// <summary>
		/// Add and Remove carry arrow characters in their values, "Add &gt;" and "&lt; Remove", in
		/// both tables.
		/// </summary>
		public string Add => GetTranslate();

		public string MoveDown => GetTranslate();

		public string MoveUp => GetTranslate();

		public string Remove => GetTranslate();

		public string StartValue => GetTranslate();

		public string EndValue => GetTranslate();

		public string Label => GetTranslate();

		public string MarkerSize => GetTranslate();

		public string Symbol => GetTranslate();

		public string SymbolTransparency => GetTranslate();

		public string FontSize => GetTranslate();

		public string Marker => GetTranslate();

		public string MarkerOutline => GetTranslate();

		/// <summary>
		/// Outline maps to "Outline:" and OutlineColor to "Outline", differing only by the colon;
		/// swapping the two keys would swap these labels.
		/// </summary>
		public string Outline => GetTranslate();

		public string OutlineColor => GetTranslate();

		public string OutlineWidth => GetTranslate();

		public string Preview => GetTranslate();

		public string ResetSymbol => GetTranslate();

		public string Angle => GetTranslate();

		public string Classes => GetTranslate();

		public string Note => GetTranslate();

		public string Fill => GetTranslate();

		public string Pt => GetTranslate();

		public string LoadClasses => GetTranslate();

		public string Method => GetTranslate();

		public string FieldType => GetTranslate();

		public string LineWidth => GetTranslate();

		public string LineStyle => GetTranslate();

		public string ColorScheme => GetTranslate();

		public string SymbolType => GetTranslate();

		public string ValueField => GetTranslate();

		public string DisplayField => GetTranslate();

		public string CoordinateSystem => GetTranslate();

		/// <summary>
		/// GPKG maps to "GeoPackage (.gpkg)", which names the file extension in the text.
		/// </summary>
		public string GPKG => GetTranslate();

		public string IsEnabled => GetTranslate();

		public string LabelField => GetTranslate();

		public string Layer => GetTranslate();

		public string LayerName => GetTranslate();

		public string SpatialReference => GetTranslate();

		public string Visibility => GetTranslate();

		public string SQLExpression => GetTranslate();

		public string Alias => GetTranslate();

		#endregion

		/// <summary>
		/// Returns the same _data instance each time.
		/// </summary>
		protected override Dictionary<LanguageType, Dictionary<string, string>> StringTablesByLanguage => _data;

		/// <summary>
		/// Returns the table built last, which is not tied to a language.
		/// </summary>
		protected override Dictionary<string, string> StringTable => _ru;

		public SymbologyLocalization()
		{
			#region Dictionary initialization

			// Created first so that the Russian table can be stored in it.
			_data = new Dictionary<LanguageType, Dictionary<string, string>>();

			#region Русский

			// Pairs mostly follow the property order, with exceptions such as FieldType and
			// LoadClasses. Dictionary lookups ignore order, and a repeated key would make Add
			// throw ArgumentException.
			var ru = new Dictionary<string, string>
			{
				{"ThisMapPasswordProtected", "This map is password protected"},
				{"LayerTransparency", "Layer opacity"},
				{"IsUnsupportedSymbol", "This application doesn't display custom or character marker symbols"},
				{"IsUnsupportedSymbologSettings", "This application currently only displays Unique Values, Mult-symbol/colors, Class Breaks and arrow symbols"},
				{"LabelFeatures", "Label features:"},
				{"FieldName", "Field Name"},
				{"SymbologyTabName", "Symbology"},
				{"FontColor", "Font color:"},
				{"LabelClass", "Label class:"},
				{"Add", "Add >"},
				{"MoveDown", "Move Down"},
				{"MoveUp", "Move Up"},
				{"Remove", "< Remove"},
				{"StartValue", "Start Value"},
				{"EndValue", "End Value"},
				{"Label", "Label"},
				{"MarkerSize", "Marker size:"},
				{"Symbol", "Symbol"},
				{"SymbolTransparency", "Symbol opacity:"},
				{"FontSize", "Font size:"},
				{"Marker", "Marker"},
				{"MarkerOutline", "Marker outline"},
				{"Outline", "Outline:"},
				{"OutlineColor", "Outline"},
				{"OutlineWidth", "Outline width"},
				{"Preview", "Preview:"},
				{"ResetSymbol", "Reset Symbol"},
				{"Angle", "Angle"},
				{"Classes", "Classes:"},
				{"Note", "Note"},
				{"Fill", "Fill"},
				{"Pt", "Pt."},
				{"FieldType", "Field Type"},
				{"LineWidth", "Line Width"},
				{"LoadClasses", "Load Classes"},
				{"LineStyle", "Line Style"},
				{"Method", "Method:"},
				{"ColorScheme", "Color Scheme:"},
				{"SymbolType", "Symbol Type"},
				{"ValueField", "Value Field:"},
				{"DisplayField", "Display Field:"},
				{"CoordinateSystem", "Coordinate System:"},
				{"GPKG", "GeoPackage (.gpkg)"},
				{"IsEnabled", "Enabled"},
				{"LabelField", "Label field:"},
				{"Layer", "Layer"},
				{"LayerName", "Layer Name"},
				{"SpatialReference", "Spatial Reference:"},
				{"Visibility", "Visibility:"},
				{"SQLExpression", "SQL Expression"},
				{"Alias", "Alias"},
			};

			#endregion

			// This is the only language entry _data ever holds.
			_data[LanguageType.Russian] = ru;

			#endregion

			// Same pairs and values as ru, so a label edit needs making in both tables.
			var tr = new Dictionary<string, string>
			{
				{"ThisMapPasswordProtected", "This map is password protected"},
				{"LayerTransparency", "Layer opacity"},
				{"IsUnsupportedSymbol", "This application doesn't display custom or character marker symbols"},
				{"IsUnsupportedSymbologSettings", "This application currently only displays Unique Values, Mult-symbol/colors, Class Breaks and arrow symbols"},
				{"LabelFeatures", "Label features:"},
				{"FieldName", "Field Name"},
				{"SymbologyTabName", "Symbology"},
				{"FontColor", "Font color:"},
				{"LabelClass", "Label class:"},
				{"Add", "Add >"},
				{"MoveDown", "Move Down"},
				{"MoveUp", "Move Up"},
				{"Remove", "< Remove"},
				{"StartValue", "Start Value"},
				{"EndValue", "End Value"},
				{"Label", "Label"},
				{"MarkerSize", "Marker size:"},
				{"Symbol", "Symbol"},
				{"SymbolTransparency", "Symbol opacity:"},
				{"FontSize", "Font size:"},
				{"Marker", "Marker"},
				{"MarkerOutline", "Marker outline"},
				{"Outline", "Outline:"},
				{"OutlineColor", "Outline"},
				{"OutlineWidth", "Outline width"},
				{"Preview", "Preview:"},
				{"ResetSymbol", "Reset Symbol"},
				{"Angle", "Angle"},
				{"Classes", "Classes:"},
				{"Note", "Note"},
				{"Fill", "Fill"},
				{"Pt", "Pt."},
				{"FieldType", "Field Type"},
				{"LineWidth", "Line Width"},
				{"LoadClasses", "Load Classes"},
				{"LineStyle", "Line Style"},
				{"Method", "Method:"},
				{"ColorScheme", "Color Scheme:"},
				{"SymbolType", "Symbol Type"},
				{"ValueField", "Value Field:"},
				{"DisplayField", "Display Field:"},
				{"CoordinateSystem", "Coordinate System:"},
				{"GPKG", "GeoPackage (.gpkg)"},
				{"IsEnabled", "Enabled"},
				{"LabelField", "Label field:"},
				{"Layer", "Layer"},
				{"LayerName", "Layer Name"},
				{"SpatialReference", "Spatial Reference:"},
				{"Visibility", "Visibility:"},
				{"SQLExpression", "SQL Expression"},
				{"Alias", "Alias"},
			};

			// _ru is readonly, so this is the only place it is assigned.
			_ru = tr;
		}
	}
}
