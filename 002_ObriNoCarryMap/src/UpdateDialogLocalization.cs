/*
 * Provides the texts of an update dialog: titles and messages for mandatory or optional updates, a
 * download button, an OK button, a do-not-remind checkbox and install success or failure messages.
 * Properties call GetTranslate. The constructor builds a LanguageType.Russian table for _data and
 * an identical table for _ru, exposed through the two overrides.
 */
using System.Collections.Generic;
using ObriNo.CarryMap.Client.Desktop.ViewModels.Localizations;

namespace ObriNo.CarryMap
{
	internal sealed class UpdateDialogLocalization : LocalizedViewModel
	{
		private readonly Dictionary<LanguageType, Dictionary<string, string>> _data;

		private readonly Dictionary<string, string> _ru;

		#region Properties

		public string WindowUpdateTextCheckbox => GetTranslate();

		public string DownloadUpdateButton => GetTranslate();

		public string OkButton => GetTranslate();

		public string MandatoryTitle => GetTranslate();

		public string AvailableTitle => GetTranslate();

		public string MandatoryText => GetTranslate();

		public string AvailableText => GetTranslate();

		/// <summary>
		/// The keys in both tables use the same spelling as these two property names, so a change
		/// to either spelling has to be made in all three places.
		/// </summary>
		public string InstalationFailed => GetTranslate();

		public string InstalationSuccessfully => GetTranslate();

		#endregion

		protected override Dictionary<LanguageType, Dictionary<string, string>> StringTablesByLanguage => _data;

		protected override Dictionary<string, string> StringTable => _ru;

		public UpdateDialogLocalization()
		{
			#region Dictionary initialization

			_data = new Dictionary<LanguageType, Dictionary<string, string>>();

			#region Русский

			// Nine keys matching the nine properties; a repeated key throws ArgumentException
			// during construction.
			var ru = new Dictionary<string, string>
			{
				{"WindowUpdateTextCheckbox", "Do not remind about the update again"},
				{"DownloadUpdateButton", "Download Update"},
				{"OkButton", "Ok"},
				{"MandatoryTitle", "Mandatory update"},
				{"AvailableTitle", "Available update"},
				{"MandatoryText", "A mandatory update is available"},
				{"AvailableText", "An update is available"},
				{"InstalationFailed", "The update could not be installed."},
				{"InstalationSuccessfully", "The update has been installed."},
			};

			#endregion

			// This is the single language entry added to _data.
			_data[LanguageType.Russian] = ru;

			#endregion

			var tr = new Dictionary<string, string>
			{
				{"WindowUpdateTextCheckbox", "Do not remind about the update again"},
				{"DownloadUpdateButton", "Download Update"},
				{"OkButton", "Ok"},
				{"MandatoryTitle", "Mandatory update"},
				{"AvailableTitle", "Available update"},
				{"MandatoryText", "A mandatory update is available"},
				{"AvailableText", "An update is available"},
				{"InstalationFailed", "The update could not be installed."},
				{"InstalationSuccessfully", "The update has been installed."},
			};

			// _ru is readonly, so this is its only assignment.
			_ru = tr;
		}
	}
}
