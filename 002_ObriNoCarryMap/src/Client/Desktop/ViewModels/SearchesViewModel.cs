using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using ObriNo.CarryMap.Client.Desktop.Resources.Localizable.Current;
using ObriNo.CarryMap.Engine.Common.Attributes;

namespace ObriNo.CarryMap.Client.Desktop.ViewModels
{
    [NotObfuscated]
    internal sealed class SearchesViewModel : AppViewModelBase
    {
        private ObservableCollection<SearchResultViewModel> _searchResults;

        public SearchesViewModel()
        {
            _searchResults = new ObservableCollection<SearchResultViewModel>();
            _isClear = true;
        }

        /// <summary>
        /// Puts the results of a search in place of the ones before.
        /// </summary>
        public void SetResults(IEnumerable<SearchResultViewModel> results)
        {
            _searchResults.Clear();
            foreach (var result in results)
                _searchResults.Add(result);
            _isClear = false;
            OnPropertyChanged(string.Empty);
        }

        public void Remove(SearchResultViewModel result)
        {
            _searchResults.Remove(result);
            OnPropertyChanged(string.Empty);
        }

        public void Clear()
        {
            _searchResults.Clear();
            _isClear = true;
            OnPropertyChanged(string.Empty);
        }

        public ObservableCollection<SearchResultViewModel> SearchResults => _searchResults;

        private bool _isClear;
        /// <summary>
        /// признак, что ни разу не было запроса
        /// </summary>
        public bool IsNoResult => !_isClear && !_searchResults.Any();
        /// <summary>
        /// признак, что по данному запросу ничего не найдено
        /// </summary>
        public bool IsNoSearch => SearchResults != null && !SearchResults.Any();
        /// <summary>
        /// сообщение
        /// </summary>
        public bool IsNoSearches => SearchResults == null || (SearchResults.Count == 0);
    }
}
