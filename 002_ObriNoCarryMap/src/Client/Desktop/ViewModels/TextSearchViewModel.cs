using System.Collections.ObjectModel;
using ObriNo.CarryMap.Client.Desktop.Resources.Localizable.Current;
using ObriNo.CarryMap.Engine.Common.Attributes;

namespace ObriNo.CarryMap.Client.Desktop.ViewModels
{
    /// <summary>
    /// Textual search in the base CRS: searching in gazetteer and by feature attributes
    /// </summary>
    internal sealed class TextSearchViewModel : AppViewModelBase, ISearchHistoryHolder
    {
        private string _searchText;
        private readonly ObservableCollection<string> _searchHistory;

        public string SearchText
        {
            get => _searchText;
            set
            {
                _searchText = value;
                NotifyChanged();
            }
        }

        /// <summary>
        /// Entries typed in text mode. They are stored under Items in StoredSearchHistory.
        /// </summary>
        public ObservableCollection<string> SearchHistory => _searchHistory;
    }
}
