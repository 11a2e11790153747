/*
 * Holds the text search box and its history, and runs the text search for RootSearchViewModel. The
 * search reads the text once and works on the thread pool. It returns a list of
 * SearchResultViewModel, each carrying the editability of the map host it came from.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Alravex.eLiteMap.Carto;
using Alravex.eLiteMap.Geodatabase;
using Alravex.eLiteMap.Search;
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

        public TextSearchViewModel(IEnumerable<string> searchHistory)
        {
            _searchHistory = new ObservableCollection<string>(searchHistory ?? Enumerable.Empty<string>());
        }

        public string SearchText
        {
            get => _searchText;
            set
            {
                _searchText = value;
                NotifyChanged();
            }
        }

        public ObservableCollection<string> SearchHistory => _searchHistory;

        /// <summary>
        /// Finds the features of the visible layers whose text fields hold the search text,
        /// ignoring case. The text is compared here, not put into a query.
        /// </summary>
        public Task<IEnumerable<SearchResultViewModel>> Search(CancellationToken token, IEnumerable<IEditableMapHost> mapProviders = null)
        {
            // Read before the task starts, so typing during a search doesn't change what it looks
            // for.
            string text = SearchText;
            return Task.Run<IEnumerable<SearchResultViewModel>>(() =>
            {
                var results = new List<SearchResultViewModel>();
                // Blank text or no hosts return an empty list rather than failing.
                if (string.IsNullOrWhiteSpace(text) || mapProviders == null)
                    return results;
                foreach (var host in mapProviders)
                {
                    foreach (var layer in host.CoreMapProvider.Map.SelectLayers<FeatureLayer>(true, true))
                    {
                        var featureClass = layer.FeatureClass;
                        var textFields = featureClass.Fields.Where(field => field.Type == FieldType.String).Select(field => field.Name).ToArray();
                        // Layers without string fields are skipped; for the others only the string
                        // fields and the object id are read.
                        if (textFields.Length == 0)
                            continue;
                        foreach (var row in featureClass.GetRows(null, textFields.Concat(new[] { featureClass.OIDFieldName })))
                        {
                            // Cancellation is checked once per row and ends the task as cancelled.
                            token.ThrowIfCancellationRequested();
                            // A null or non-string value doesn't match, and rows without an object
                            // id are skipped. Under the current culture, "main" matches "Main
                            // Street".
                            if (row.Oid.HasValue && textFields.Any(name => (row[name] as string)?.IndexOf(text, StringComparison.CurrentCultureIgnoreCase) >= 0))
                                results.Add(new SearchResultViewModel(new SearchResult(layer, row.Oid.Value, layer.GetCaption(row.Oid.Value)), host.IsEditable));
                        }
                    }
                }
                return results;
            }, token);
        }
    }
}
