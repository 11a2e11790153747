/*
 * Pairs a search result with a flag marking whether that result is editable.
 */
#region using

using Alravex.eLiteMap.Search;
#endregion

namespace ObriNo.CarryMap
{
    internal interface ISearchResultItem
    {
        bool IsEditable { get; }

        SearchResult Result { get; }
    }
}
