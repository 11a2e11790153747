/*
 * Runs the map search panel. Three search view models, for text, decimal degrees and
 * degrees-minutes, each start from their own part of the stored history, and CurrentSearchMode
 * picks the one the search command uses. A search cancels the one before it and waits for the
 * lock. It then marks a typed point on the map, fills SearchesViewModel with the results, and
 * moves the text to the top of that mode's history, which is saved at once. Identifying a result
 * moves the map to the feature, flashes it and opens its card; removing the last result clears the
 * point marker through OnClearSearchResults.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Input;
using Alravex.eLiteMap.Geometry;
using Alravex.eLiteMap.Display;
using Alravex.eLiteMap.Rendering;
using ObriNo.CarryMap.Client.Desktop.Controls;
using ObriNo.CarryMap.Client.Desktop.Models;
using ObriNo.CarryMap.Client.Desktop.Views;
using ObriNo.CarryMap.Engine.MVVM.Commands;
using Geometry = Alravex.eLiteMap.Geometry.Geometry;
using Point = Alravex.eLiteMap.Geometry.Point;
using ObriNo.CarryMap.Client.Desktop.Resources.Localizable.Current;
using ObriNo.CarryMap.Engine.Common;
using ObriNo.CarryMap.Engine.Common.Attributes;
using ObriNo.CarryMap.Client.Desktop.Extensions;
using ObriNo.Mvvm.ViewModels;
using SRResult = Alravex.eLiteMap.Search.SearchResult;

namespace ObriNo.CarryMap.Client.Desktop.ViewModels
{
    [NotObfuscated]
    internal sealed class RootSearchViewModel : MapApiViewModelBase, ITabViewModel, IDataErrorInfo
    {
        private readonly RootMapViewModel _rootMapViewModel;
        /// <summary>
        /// Created by PrepareRenderers for the current map view, so both renderers stay null until
        /// a point or a result is first shown.
        /// </summary>
        private FlashRenderer _flashRenderer;
        private GraphicsRenderer _graphicsRenderer;
        private bool _isSearching;
        private readonly TextSearchViewModel _textSearchViewModel;
        private readonly DDSearchViewModel _DDSearchViewModel;
        private readonly DMSSearchViewModel _DMSSearchViewModel;
        private SearchMode _currentSearchMode;
        /// <summary>
        /// The source of the latest search; a newer search or the cancel command cancels it.
        /// </summary>
        private CancellationTokenSource _cancellationTokenSource;
        /// <summary>
        /// Lets only one search run at a time; a later search waits until the earlier one finishes.
        /// </summary>
        private readonly AsyncLock _searchLock;
        private ICommand _searchCommand;
        private ICommand _changeSearchModeCommand;
        private ICommand _identifySearchResultCommand;
        /// <summary>
        /// A public field, so any holder can add handlers; the constructor adds the handler that
        /// clears the marker.
        /// </summary>
        public EventHandler OnClearSearchResults;
        private ICommand _removeSearchResultCommand;
        private ICommand _cancelSearchCommand;
        /// <summary>
        /// Cancellation Token для запуска таймера остановки приближения
        /// </summary>
        private CancellationTokenSource _moveTokenSource;
        private SearchesViewModel _searchResults;

        private readonly int _maxSearchLength;

        /// <summary>
        /// Id of the typed point's marker in the graphics renderer.
        /// </summary>
        private const int SearchPointId = 1;

        /// <summary>
        /// The map view the flash and graphics renderers were put on.
        /// </summary>
        private IMapViewLightApi _rendererMapView;

        public RootSearchViewModel(RootMapViewModel rootMapViewModel, MapViewLightApiModel mapViewLightApiModel)
            : base(mapViewLightApiModel)
        {
            _rootMapViewModel = rootMapViewModel;
            // The history is read once, here; a missing file gives null lists, which each search
            // model takes as an empty history.
            var history = StoredSearchHistory.Load();
            _textSearchViewModel = new TextSearchViewModel(history.Items);
            _DDSearchViewModel = new DDSearchViewModel(history.DDItems);
            _DMSSearchViewModel = new DMSSearchViewModel(history.DMSItems);
            _searchLock = new AsyncLock();
            _searchResults = new SearchesViewModel();
            CanSearch = true;
            CanChangeSearchMode = true;
            CanClear = true;
            _searchCommand = RelayCommand.CreateAsync(Search);
            _changeSearchModeCommand = RelayCommand.Create<SearchMode>(mode => CurrentSearchMode = mode);
            // The identify and remove commands can run only with a non-null result.
            _identifySearchResultCommand = RelayCommand.Create<SearchResultViewModel>(IdentifySearchResult, result => result != null);
            _removeSearchResultCommand = RelayCommand.Create<SearchResultViewModel>(result =>
            {
                // Removing the last result raises OnClearSearchResults, so the point marker goes
                // with it.
                _searchResults.Remove(result);
                if (!_searchResults.SearchResults.Any())
                    OnClearSearchResults?.Invoke(this, EventArgs.Empty);
            }, result => result != null);
            // Cancel is enabled only while a search runs; the IsSearching setter refreshes that
            // state.
            _cancelSearchCommand = RelayCommand.Create(() => _cancellationTokenSource?.Cancel(), () => IsSearching);
            // With the last result the typed point's marker goes too.
            OnClearSearchResults += (sender, e) =>
            {
                _graphicsRenderer?.RemoveAllElements();
                _rendererMapView?.Refresh();
            };
        }

        /// <summary>
        /// The search of the current mode.
        /// </summary>
        private ISearchHistoryHolder CurrentSearch
        {
            get
            {
                // Any mode other than DD and DMS uses the text search.
                switch (CurrentSearchMode)
                {
                    case SearchMode.DD:
                        return _DDSearchViewModel;
                    case SearchMode.DMS:
                        return _DMSSearchViewModel;
                    default:
                        return _textSearchViewModel;
                }
            }
        }

        /// <summary>
        /// Runs the search of the current mode on the maps; a new search cancels the one still
        /// running. A typed point is shown on the map first. The searched text goes into the mode's
        /// history.
        /// </summary>
        private async Task Search()
        {
            // The earlier search is cancelled before the new one waits for the lock, so a running
            // search can stop at its next token check and free the lock.
            _cancellationTokenSource?.Cancel();
            var tokenSource = new CancellationTokenSource();
            // Each search keeps its own source in tokenSource; the field points only at the latest
            // one.
            _cancellationTokenSource = tokenSource;
            await _searchLock.RunAsync(async () =>
            {
                var search = CurrentSearch;
                string text = search.SearchText;
                // Checked inside the lock: if a newer search started while this one waited, this
                // one returns without touching the results. If A runs and B and C are started
                // quickly, C cancels B, so B returns on entry and only C searches. Blank text also
                // ends here and leaves the old results in place.
                if (string.IsNullOrWhiteSpace(text) || tokenSource.IsCancellationRequested)
                    return;
                IsSearching = true;
                try
                {
                    // A point search shows its location before the search runs, so the marker
                    // appears even when nothing is found; ShowPoint ignores a null location.
                    if (search is SearchByPointViewModel searchByPoint)
                        ShowPoint(searchByPoint.Location);
                    // Only the core maps that are IEditableMapHost are searched.
                    var results = await search.Search(tokenSource.Token, _rootMapViewModel.CoreMaps.OfType<IEditableMapHost>().ToArray());
                    _searchResults.SetResults(results);
                    // The history changes only after the results are set, so a cancelled search
                    // records nothing.
                    AddToHistory(search, text);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    // IsSearching is reset whatever the outcome; exceptions other than
                    // cancellation still propagate after this.
                    IsSearching = false;
                }
            });
        }

        private void AddToHistory(ISearchHistoryHolder search, string text)
        {
            // Removing the text first keeps it once: with the history "a", "b" and the text "b",
            // the list becomes "b", "a".
            search.SearchHistory.Remove(text);
            search.SearchHistory.Insert(0, text);
            // All three histories are written together each time, so one file holds every mode.
            new StoredSearchHistory
            {
                Items = _textSearchViewModel.SearchHistory.ToList(),
                DDItems = _DDSearchViewModel.SearchHistory.ToList(),
                DMSItems = _DMSSearchViewModel.SearchHistory.ToList()
            }.Save();
        }

        /// <summary>
        /// Moves the map to the WGS84 point keeping the scale, marks it and flashes it.
        /// </summary>
        private void ShowPoint(Point? location)
        {
            var mapView = MapViewLightApi;
            // With no point or no map view, nothing is shown.
            if (location == null || mapView == null)
                return;
            var spatialReference = mapView.NativeMapView.Transformation.SpatialReference;
            // A typed point is in WGS84; it is projected to the map's spatial reference for
            // centring and for the flash.
            var point = location.Value.Project(SpatialReference.WGS84, spatialReference);
            CenterAt(mapView, point, spatialReference);
            PrepareRenderers(mapView);
            // Only one marker is kept: the earlier one is removed before the new one is added
            // under SearchPointId.
            _graphicsRenderer.RemoveAllElements();
            // The marker's geometry is given in WGS84 with that reference, while the flash uses
            // the projected point.
            _graphicsRenderer.AddElement(SearchPointId, new SimpleMarkerSymbol(), Geometry.CreatePoint(location.Value, SpatialReference.WGS84));
            _flashRenderer.FlashGeometry(Geometry.CreatePoint(point, spatialReference), FlashDuration);
            mapView.Refresh();
        }

        private static readonly TimeSpan FlashDuration = TimeSpan.FromSeconds(2);

        /// <summary>
        /// Moves the map so the point is in the middle, keeping the scale.
        /// </summary>
        private static void CenterAt(IMapViewLightApi mapView, Point point, SpatialReference spatialReference)
        {
            // The current extent's width and height are kept: an extent of 1000 by 500 and the
            // point (200, 300) give the envelope from (-300, 50) to (700, 550).
            var extent = mapView.GetCurrentExtent();
            mapView.MoveToExtent(new Envelope(point.X - extent.Width / 2, point.Y - extent.Height / 2,
                point.X + extent.Width / 2, point.Y + extent.Height / 2, spatialReference), true);
        }

        /// <summary>
        /// The flash and graphics renderers go on the map view once; a new view gets new ones.
        /// </summary>
        private void PrepareRenderers(IMapViewLightApi mapView)
        {
            // Compared by reference, so the same view reuses its renderers.
            if (_rendererMapView == mapView)
                return;
            _rendererMapView = mapView;
            _flashRenderer = new FlashRenderer(mapView.NativeMapView);
            _graphicsRenderer = new GraphicsRenderer(mapView.NativeMapView);
            // The flash and marker renderers are added with their own priorities from
            // RendererInfo.
            mapView.AddRenderer(_flashRenderer, RendererInfo.FlashPriority);
            mapView.AddRenderer(_graphicsRenderer, RendererInfo.PinMarkerPriority);
        }

        /// <summary>
        /// Moves the map to the found feature, flashes it and opens its card.
        /// </summary>
        private void IdentifySearchResult(SearchResultViewModel result)
        {
            var mapView = MapViewLightApi;
            if (mapView != null)
            {
                var featureClass = result.Result.Layer.FeatureClass;
                // The geometry is read from the feature class row by the result's object id and
                // shape field; a row without a geometry skips the move and the flash.
                var geometry = featureClass.GetRow(result.Result.Oid)[featureClass.ShapeFieldName] as Geometry;
                if (geometry != null)
                {
                    var spatialReference = mapView.NativeMapView.Transformation.SpatialReference;
                    // The geometry is brought into the map's spatial reference before its extent
                    // is read.
                    geometry.Project(spatialReference);
                    // A point has an empty extent: the map is only moved to it.
                    var extent = geometry.Extent;
                    // A width and height of zero mean a point, so the map is centred on (XMin,
                    // YMin), which is the point itself, instead of moving to a zero-sized extent.
                    if (extent.Width > 0 || extent.Height > 0)
                        mapView.MoveToExtent(extent, true);
                    else
                        CenterAt(mapView, new Point(extent.XMin, extent.YMin), spatialReference);
                    PrepareRenderers(mapView);
                    _flashRenderer.FlashGeometry(geometry, FlashDuration);
                    mapView.Refresh();
                }
            }
            // The card opens even when there was no map view or no geometry.
            var card = new IdentifyViewModel(_rootMapViewModel, mapView, true, false, result.IsEditable);
            card.ShowResults(new ISearchResultItem[] { result });
            IdentifyWindow.ShowCard(card);
        }

        /// <summary>
        /// Признак, что у карты есть система координат, в которой ищутся координаты
        /// </summary>
        public bool IsValid => _rootMapViewModel.SpatialReference != null;

        public bool IsSearching
        {
            get => _isSearching;
            set
            {
                _isSearching = value;
                // After the notification, the cancel command re-evaluates whether it can run,
                // since that depends on this flag.
                NotifyChanged();
                (_cancelSearchCommand as RelayCommand)?.OnCanExecuteChanged();
            }
        }

        public string SearchText { get; set; }

        public TextSearchViewModel TextSearchViewModel => _textSearchViewModel;

        public DDSearchViewModel DDSearchViewModel => _DDSearchViewModel;

        public DMSSearchViewModel DMSSearchViewModel => _DMSSearchViewModel;

        public SearchMode CurrentSearchMode
        {
            get => _currentSearchMode;
            set
            {
                _currentSearchMode = value;
                NotifyChanged();
            }
        }

        public bool CanClear { get; }

        public ICommand SearchCommand => _searchCommand;

        public bool CanChangeSearchMode { get; }

        public ICommand ChangeSearchModeCommand => _changeSearchModeCommand;

        public ICommand IdentifySearchResultCommand => _identifySearchResultCommand;

        public ICommand RemoveSearchResultCommand => _removeSearchResultCommand;

        public ICommand CancelSearchCommand => _cancelSearchCommand;

        public SearchesViewModel SearchResults => _searchResults;

        public string HeadName => Application.Current.Localization.Legend.SearchButtonTitle;

        public bool CanSearch { get; }

        public string Error { get; }

        /// <summary>
        /// No column ever reports an error and Error is never set, so the data-error checks of the
        /// view show nothing.
        /// </summary>
        public string this[string columnName] => null;
    }
}
