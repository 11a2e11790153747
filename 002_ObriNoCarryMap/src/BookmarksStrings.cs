/*
 * Gives the bookmark panel its texts. It has an Azerbaijan table, a default table, and one
 * property per text that reads through GetTranslate from LocalizedViewModel.
 */
using System.Collections.Generic;
using ObriNo.CarryMap.Client.Desktop.ViewModels.Localizations;

namespace ObriNo.CarryMap
{
    internal sealed class BookmarksStrings : LocalizedViewModel
    {
        /// <summary>
        /// Every text here is translated except Title, which stays in English.
        /// </summary>
        private readonly Dictionary<LanguageType, Dictionary<string, string>> _localements = 
            new Dictionary<LanguageType, Dictionary<string, string>>
        {
            {
                LanguageType.Azerbaijan,
                new Dictionary<string, string>
                {
                    {"Title", "Bookmarks"},
                    {"SaveBookmark", "Yadda saxla"},
                    {"ShowAll", "Hamısını göstər"},
                    {"ShowOnlyAvailable", "Mövcudları göstər"},
                    {"EnterNewBookmarkName", "Yeni yaddaş üçün ad daxil edin"}
                }
            }
        };

        /// <summary>
        /// Default table with the same five keys as the Azerbaijan table.
        /// </summary>
        private readonly Dictionary<string, string> _default = new Dictionary<string, string>
        {
            { "Title", "Bookmarks"},
            { "SaveBookmark", "Save bookmark"},
            { "ShowAll", "Show all"},
            { "ShowOnlyAvailable", "Show only available"},
            { "EnterNewBookmarkName", "Enter a new name for bookmark"}
        };

        /// <summary>
        /// No property passes a key of its own; each one goes through GetTranslate on every read.
        /// </summary>
        public string EnterNewBookmarkName => GetTranslate();
        public string SaveBookmark => GetTranslate();
        public string ShowAll => GetTranslate();
        public string ShowOnlyAvailable => GetTranslate();
        public string Title => GetTranslate();

        /// <summary>
        /// Hand both tables to the base class.
        /// </summary>
        protected override Dictionary<LanguageType, Dictionary<string, string>> StringTablesByLanguage => _localements;
        protected override Dictionary<string, string> StringTable => _default;
    }
}
