using ObriNo.CarryMap.Client.Desktop.ViewModels.Localizations;
using ObriNo.Mvvm.ViewModels;
using System.Collections.Generic;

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
    }
}
