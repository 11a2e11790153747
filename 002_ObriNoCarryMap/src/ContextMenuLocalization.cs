/*
 * Provides labels for the select, unselect, rename and delete menu items, and tooltips for a
 * window's menu, minimize, restore down, maximize and close buttons. Each property calls
 * GetTranslate. The constructor builds a LanguageType.Russian table stored in _data and a matching
 * table kept in _ru, and the two overrides hand both to LocalizedViewModel.
 */
using System.Collections.Generic;
using ObriNo.CarryMap.Client.Desktop.ViewModels.Localizations;

namespace ObriNo.CarryMap
{
	internal sealed class ContextMenuLocalization : LocalizedViewModel
	{
		private readonly Dictionary<LanguageType, Dictionary<string, string>> _data;

		private readonly Dictionary<string, string> _ru;

		#region Properties

		public string Select => GetTranslate();

		public string Unselect => GetTranslate();

		public string MenuTooltipWindowButton => GetTranslate();

		public string Rename => GetTranslate();

		public string Delete => GetTranslate();

		public string MinimizeTooltipWindowButton => GetTranslate();

		public string RestoreDownTooltipWindowButton => GetTranslate();

		public string MaximizeTooltipWindowButton => GetTranslate();

		public string CloseTooltipWindowButton => GetTranslate();

		#endregion

		protected override Dictionary<LanguageType, Dictionary<string, string>> StringTablesByLanguage => _data;

		protected override Dictionary<string, string> StringTable => _ru;

		public ContextMenuLocalization()
		{
			#region Dictionary initialization

			_data = new Dictionary<LanguageType, Dictionary<string, string>>();

			#region Русский

			// Entries need not follow the order of the properties. RestoreDownTooltipWindowButton
			// comes before MinimizeTooltipWindowButton here, and Dictionary lookups by key ignore
			// insertion order.
			var ru = new Dictionary<string, string>
			{
				{"Select", "Select"},
				{"Unselect", "Unselect"},
				{"MenuTooltipWindowButton", "Menu"},
				{"Rename", "Rename"},
				{"Delete", "Delete"},
				{"RestoreDownTooltipWindowButton", "Restore Down"},
				{"MinimizeTooltipWindowButton", "Minimize"},
				{"MaximizeTooltipWindowButton", "Maximize"},
				{"CloseTooltipWindowButton", "Close"},
			};

			#endregion

			// This is the only language entry ever added to _data.
			_data[LanguageType.Russian] = ru;

			#endregion

			// Has the same nine pairs as ru, so each property has a key in both tables.
			var tr = new Dictionary<string, string>
			{
				{"Select", "Select"},
				{"Unselect", "Unselect"},
				{"MenuTooltipWindowButton", "Menu"},
				{"Rename", "Rename"},
				{"Delete", "Delete"},
				{"RestoreDownTooltipWindowButton", "Restore Down"},
				{"MinimizeTooltipWindowButton", "Minimize"},
				{"MaximizeTooltipWindowButton", "Maximize"},
				{"CloseTooltipWindowButton", "Close"},
			};

			// _ru is readonly, so this is its only assignment.
			_ru = tr;
		}
	}
}
