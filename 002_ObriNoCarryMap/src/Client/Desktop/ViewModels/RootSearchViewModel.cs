using System;
using System.ComponentModel;
using System.Threading;
using System.Windows;
using System.Windows.Input;
using Alravex.eLiteMap.Geometry;
using Alravex.eLiteMap.Rendering;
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
        private FlashRenderer _flashRenderer;
        private GraphicsRenderer _graphicsRenderer;
        private bool _isSearching;
        private readonly TextSearchViewModel _textSearchViewModel;
        private readonly DDSearchViewModel _DDSearchViewModel;
        private readonly DMSSearchViewModel _DMSSearchViewModel;
        private SearchMode _currentSearchMode;
        private CancellationTokenSource _cancellationTokenSource;
        /// <summary>
        /// Allows only one search at a time. _cancellationTokenSource stops the search that is
        /// running.
        /// </summary>
        private readonly AsyncLock _searchLock;
        private ICommand _searchCommand;
        private ICommand _changeSearchModeCommand;
        private ICommand _identifySearchResultCommand;
        public EventHandler OnClearSearchResults;
        private ICommand _removeSearchResultCommand;
        private ICommand _cancelSearchCommand;
        /// <summary>
        /// Cancellation Token для запуска таймера остановки приближения
        /// </summary>
        private CancellationTokenSource _moveTokenSource;
        private SearchesViewModel _searchResults;

        /// <summary>
        /// Upper limit on the length of the search text.
        /// </summary>
        private readonly int _maxSearchLength;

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
                NotifyChanged();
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

        public string HeadName { get; }

        public bool CanSearch { get; }

        public string Error { get; }

        /// <summary>
        /// No column ever reports an error through IDataErrorInfo.
        /// </summary>
        public string this[string columnName] => null;
    }
}
