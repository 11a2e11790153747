/*
 * Wraps one search result from the map engine together with whether its map can be edited, for a
 * row of the results list and for the identify card. The caption is copied at construction.
 * ShowLayerCaption is fixed then as well, and is true only when the result has a non-empty layer
 * caption.
 */
using Alravex.eLiteMap.Carto;
using Alravex.eLiteMap.Geodatabase;
using Alravex.eLiteMap.Geometry;
using Alravex.eLiteMap.Rendering;
using Alravex.eLiteMap.Search;
using ObriNo.CarryMap.Client.Desktop.Extensions;
using ObriNo.CarryMap.Engine.Common.Attributes;
using SearchResult = Alravex.eLiteMap.Search.SearchResult;

namespace ObriNo.CarryMap.Client.Desktop.ViewModels
{
    [NotObfuscated]
    internal sealed class SearchResultViewModel : AppViewModelBase, ISearchResultItem
    {
        private Feature _feature;
        private SearchResult _result;
        private bool _isEditable;

        public SearchResultViewModel(SearchResult result, bool isEditable)
        {
            _result = result;
            _isEditable = isEditable;
            _featureCaption = result.Caption;
            _showLayerCaption = !string.IsNullOrEmpty(result.LayerCaption);
        }

        public SearchResult Result
        {
            get => _result;
            // The setters are private and unused, so Result and IsEditable keep their constructor
            // values.
            private set => _result = value;
        }
        public bool IsEditable
        {
            get => _isEditable;
            private set => _isEditable = value;
        }
        private bool _showLayerCaption;
        public bool ShowLayerCaption => _showLayerCaption;
        private string _featureCaption;
        public string FeatureCaption => _featureCaption;
    }
}
