/*
 * Provides tooltips and labels for the map view's tools and context actions: my location,
 * measuring, creating marks and features, zooming, printing, search navigation, coordinate display
 * and copying, pinning, visibility, and adding maps or basemaps. Each of the thirty properties
 * calls GetTranslate. The constructor fills a LanguageType.Russian table in _data and a second
 * table in _ru, exposed through StringTablesByLanguage and StringTable.
 */
using System.Collections.Generic;
using ObriNo.CarryMap.Client.Desktop.ViewModels.Localizations;

namespace ObriNo.CarryMap
{
	internal sealed class MapViewLocalization : LocalizedViewModel
	{
		/// <summary>
		/// Only the LanguageType.Russian entry is ever added to this dictionary.
		/// </summary>
		private readonly Dictionary<LanguageType, Dictionary<string, string>> _data;

		/// <summary>
		/// Second table, not stored under any language; it is assigned at the end of the
		/// constructor.
		/// </summary>
		private readonly Dictionary<string, string> _ru;

		#region Properties

		public string MyLocationTooltip => GetTranslate();

		public string MeasureTooltip => GetTranslate();

		public string CreateMarkTooltip => GetTranslate();

		public string Switch => GetTranslate();

		public string Pin => GetTranslate();

		public string Unpin => GetTranslate();

		public string TurnOnOffVisibility => GetTranslate();

		public string Copy => GetTranslate();

		public string Tools => GetTranslate();

		public string StopSearch => GetTranslate();

		public string SearchTooltip => GetTranslate();

		public string Next => GetTranslate();

		public string Back => GetTranslate();

		public string ZoomInTooltip => GetTranslate();

		public string ZoomOutTooltip => GetTranslate();

		public string ZoomToMapTooltip => GetTranslate();

		public string ShowAllObjectsHere => GetTranslate();

		public string PrintMapTooltip => GetTranslate();

		public string ChangeCoordinateView => GetTranslate();

		public string ShowCoordinates => GetTranslate();

		public string CopyCoordinates => GetTranslate();

		public string RemoveSearch => GetTranslate();

		public string AddMap => GetTranslate();

		public string WriteText => GetTranslate();

		public string GoTo => GetTranslate();

		public string Color => GetTranslate();

		public string SelectMarkColor => GetTranslate();

		public string AddBasemap => GetTranslate();

		public string CloseBasemap => GetTranslate();

		public string CreateFeatureTooltip => GetTranslate();
		#endregion

		/// <summary>
		/// Returns the same _data instance on each read.
		/// </summary>
		protected override Dictionary<LanguageType, Dictionary<string, string>> StringTablesByLanguage => _data;

		/// <summary>
		/// Returns the table built last in the constructor.
		/// </summary>
		protected override Dictionary<string, string> StringTable => _ru;

		public MapViewLocalization()
		{
			#region Dictionary initialization

			// Created first so that the Russian table can be stored into it.
			_data = new Dictionary<LanguageType, Dictionary<string, string>>();

			#region Русский

			// Holds thirty keys, one per property; a repeated key would throw ArgumentException
			// from the initializer's Add calls.
			var ru = new Dictionary<string, string>
			{
				{"MyLocationTooltip", "My Location"},
				{"MeasureTooltip", "Measure"},
				{"CreateMarkTooltip", "Вадуфшы добавить метку"},
				{"Switch", "Switch"},
				{"Pin", "Pin"},
				{"Unpin", "Unpin"},
				{"TurnOnOffVisibility", "Turn on/off visibility"},
				{"Copy", "Copy"},
				{"Tools", "Tools"},
				{"StopSearch", "Stop search"},
				{"SearchTooltip", "Search"},
				{"Next", "Next"},
				{"Back", "Back"},
				{"ZoomInTooltip", "Zoom in"},
				{"ZoomOutTooltip", "Zoom out"},
				{"ZoomToMapTooltip", "Zoom to map"},
				{"ShowAllObjectsHere", "Show all the objects here"},
				{"PrintMapTooltip", "Print map"},
				{"ChangeCoordinateView", "Change coordinate view"},
				{"ShowCoordinates", "Show coordinates"},
				{"CopyCoordinates", ""},
				{"RemoveSearch", "Удалить добавленные точки и фигуры с карты?"},
				{"AddMap", "Add map"},
				{"WriteText", "Write Text"},
				{"GoTo", "Go To"},
				{"Color", "Color"},
				{"SelectMarkColor", "Select Mark Color"},
				{"AddBasemap", "Add basemap"},
				{"CloseBasemap", "Close basemap"},
				{"CreateFeatureTooltip", "Create feature"},
			};

			#endregion

			// Indexer assignment; this stays the sole language entry.
			_data[LanguageType.Russian] = ru;

			#endregion

			// Differs from ru in the CreateMarkTooltip and RemoveSearch values, and all other
			// pairs are the same. Those two keys therefore read differently depending on which
			// table is used.
			var tr = new Dictionary<string, string>
			{
				{"MyLocationTooltip", "My Location"},
				{"MeasureTooltip", "Measure"},
				{"CreateMarkTooltip", "Вадуфвта добавить метку"},
				{"Switch", "Switch"},
				{"Pin", "Pin"},
				{"Unpin", "Unpin"},
				{"TurnOnOffVisibility", "Turn on/off visibility"},
				{"Copy", "Copy"},
				{"Tools", "Tools"},
				{"StopSearch", "Stop search"},
				{"SearchTooltip", "Search"},
				{"Next", "Next"},
				{"Back", "Back"},
				{"ZoomInTooltip", "Zoom in"},
				{"ZoomOutTooltip", "Zoom out"},
				{"ZoomToMapTooltip", "Zoom to map"},
				{"ShowAllObjectsHere", "Show all the objects here"},
				{"PrintMapTooltip", "Print map"},
				{"ChangeCoordinateView", "Change coordinate view"},
				{"ShowCoordinates", "Show coordinates"},
				{"CopyCoordinates", ""},
				{"RemoveSearch", "RemovedAddedPointsAndFiguresFromMap"},
				{"AddMap", "Add map"},
				{"WriteText", "Write Text"},
				{"GoTo", "Go To"},
				{"Color", "Color"},
				{"SelectMarkColor", "Select Mark Color"},
				{"AddBasemap", "Add basemap"},
				{"CloseBasemap", "Close basemap"},
				{"CreateFeatureTooltip", "Create feature"},
			};

			// _ru is readonly, so this is the only place it is set.
			_ru = tr;
		}
	}
}
