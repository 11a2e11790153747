/*
 * Declares a contract that pairs a search string with an asynchronous, cancellable search and an
 * observable list of earlier search strings.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

using Alravex.eLiteMap;

using ObriNo.CarryMap.Adapters.Common.Carto;
using ObriNo.CarryMap.Client.Desktop.Properties;
using ObriNo.CarryMap.Client.Desktop.ViewModels;
using System.Collections.ObjectModel;

namespace ObriNo.CarryMap
{
  internal interface ISearchHistoryHolder
  {
    string SearchText { get; set; }
    /// <summary>
    /// The map providers argument defaults to null, so callers may omit it, and each implementation
    /// decides what a null list means.
    /// </summary>
    Task<IEnumerable<SearchResultViewModel>> Search(
        CancellationToken token, IEnumerable<IEditableMapHost> mapProviders = null);
    ObservableCollection<string> SearchHistory { get; }
  }
}
