/*
 * Gives the texts for creating and editing map features: choosing or creating a layer and a file,
 * adding a feature to the map project, naming and typing a feature, adding parts, and adding,
 * opening, removing and restoring attachments or photos. Properties call GetTranslate. The
 * constructor builds a LanguageType.Russian table for _data and an identical second table for _ru,
 * which are exposed through StringTablesByLanguage and StringTable.
 */
using System.Collections.Generic;
using ObriNo.CarryMap.Client.Desktop.ViewModels.Localizations;

namespace ObriNo.CarryMap
{
	internal sealed class FeatureEditingLocalization : LocalizedViewModel
	{
		private readonly Dictionary<LanguageType, Dictionary<string, string>> _data;

		private readonly Dictionary<string, string> _ru;

		#region Properties

		public string CreateButton => GetTranslate();

		public string MapLayers => GetTranslate();

		public string Attachments => GetTranslate();

		public string RemoveAttachment => GetTranslate();

		public string AttachLabel => GetTranslate();

		public string AddNewPart => GetTranslate();

		public string AddAttachment => GetTranslate();

		public string OpenAttachment => GetTranslate();

		public string Name => GetTranslate();

		public string DeleteFeature => GetTranslate();

		public string Type => GetTranslate();

		/// <summary>
		/// SelectLayer and Select_Layer are separate keys with separate values, "Select Layer" and
		/// "Select Layer:". Each property name must keep its own key spelling in both tables.
		/// </summary>
		public string SelectLayer => GetTranslate();

		public string NoName => GetTranslate();

		public string CreateLayer => GetTranslate();

		public string CreateFile => GetTranslate();

		public string AddToMap => GetTranslate();

		public string SaveButton => GetTranslate();

		public string EditButton => GetTranslate();

		public string RestorePhoto => GetTranslate();

		public string UndoRemove => GetTranslate();

		public string Select_Layer => GetTranslate();

		#endregion

		protected override Dictionary<LanguageType, Dictionary<string, string>> StringTablesByLanguage => _data;

		protected override Dictionary<string, string> StringTable => _ru;

		public FeatureEditingLocalization()
		{
			#region Dictionary initialization

			_data = new Dictionary<LanguageType, Dictionary<string, string>>();

			#region Русский

			// The Name, CreateButton, Type and SaveButton values start with an ampersand that is
			// stored as part of the string. Keys are listed in a different order from the
			// properties, which Dictionary lookups ignore.
			var ru = new Dictionary<string, string>
			{
				{"Attachments", "Attachments"},
				{"AttachLabel", "AttachLabel"},
				{"AddAttachment", "Add Attachment"},
				{"OpenAttachment", "Open Attachment"},
				{"Name", "&Name"},
				{"NoName", "No Name"},
				{"RemoveAttachment", "Remove Attachment"},
				{"AddNewPart", "Add New Part"},
				{"MapLayers", "Map Layers"},
				{"CreateButton", "&Create"},
				{"DeleteFeature", "Delete Feature"},
				{"CreateFile", "Create file"},
				{"AddToMap", "Add to map project"},
				{"CreateLayer", "Create Layer"},
				{"Type", "&Type"},
				{"SaveButton", "&Save"},
				{"Select_Layer", "Select Layer:"},
				{"EditButton", "Edit"},
				{"SelectLayer", "Select Layer"},
				{"RestorePhoto", "Restore Photo"},
				{"UndoRemove", "Undo Remove"},
			};

			#endregion

			// This is the single language entry _data receives.
			_data[LanguageType.Russian] = ru;

			#endregion

			// Copies ru entry for entry, ampersands included, so edits to either table need
			// repeating in the other.
			var tr = new Dictionary<string, string>
			{
				{"Attachments", "Attachments"},
				{"AttachLabel", "AttachLabel"},
				{"AddAttachment", "Add Attachment"},
				{"OpenAttachment", "Open Attachment"},
				{"Name", "&Name"},
				{"NoName", "No Name"},
				{"RemoveAttachment", "Remove Attachment"},
				{"AddNewPart", "Add New Part"},
				{"MapLayers", "Map Layers"},
				{"CreateButton", "&Create"},
				{"DeleteFeature", "Delete Feature"},
				{"CreateFile", "Create file"},
				{"AddToMap", "Add to map project"},
				{"CreateLayer", "Create Layer"},
				{"Type", "&Type"},
				{"SaveButton", "&Save"},
				{"Select_Layer", "Select Layer:"},
				{"EditButton", "Edit"},
				{"SelectLayer", "Select Layer"},
				{"RestorePhoto", "Restore Photo"},
				{"UndoRemove", "Undo Remove"},
			};

			// _ru is readonly and is set only at this point.
			_ru = tr;
		}
	}
}
