using ObriNo.CarryMap.Client.Desktop.ViewModels.Localizations;
using ObriNo.Mvvm.ViewModels;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace ObriNo.CarryMap
{
    /// <summary>
    /// Cấu trúc xử lý ngôn ngữ, được kế thừa 
    /// </summary>
    abstract class LocalizedViewModel:ViewModelBase
    {
        // Lưu giữ ngôn ngữ hiện tại
        LanguageType _currentLanguage;
        private bool _isVietnam;
        /// <summary>
        /// Each derived screen supplies one string table per LanguageType; StringTable below is the
        /// table currently in use.
        /// </summary>
        protected abstract Dictionary<LanguageType, Dictionary<string, string>> StringTablesByLanguage { get; }
        protected abstract Dictionary<string, string> StringTable { get; }       

        /// <summary>
        /// The language the texts are read in. Setting it refreshes every text of the screen.
        /// </summary>
        public LanguageType CurrentLanguage
        {
            get { return _currentLanguage; }
            set
            {
                _currentLanguage = value;
                OnPropertyChanged(string.Empty);
            }
        }

        /// <summary>
        /// The text for the key (the calling property's name) in the current language; the
        /// default table serves a language without a table or without the key. A key neither
        /// table holds reads as empty.
        /// </summary>
        protected string GetTranslate([CallerMemberName] string key = null)
        {
            Dictionary<string, string> table;
            string text;
            if (StringTablesByLanguage != null && StringTablesByLanguage.TryGetValue(_currentLanguage, out table)
                && table.TryGetValue(key, out text))
                return text;
            if (StringTable != null && StringTable.TryGetValue(key, out text))
                return text;
            return string.Empty;
        }
    }
}
