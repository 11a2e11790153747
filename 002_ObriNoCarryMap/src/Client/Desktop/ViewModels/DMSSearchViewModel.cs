using System.Collections.ObjectModel;
using System.Device.Location;
using Alravex.eLiteMap;
using Alravex.eLiteMap.Geometry;
using Alravex.eLiteMap.Rendering;
using ObriNo.CarryMap.Client.Desktop.Resources.Localizable.Current;
using ObriNo.CarryMap.Engine.Common.Attributes;
using ObriNo.Mvvm.ViewModels;
using BaseMath = ObriNo.CarryMap.Engine.Coordinates.BaseMath;

namespace ObriNo.CarryMap.Client.Desktop.ViewModels
{
    /// <summary>
    /// Поиск по координатам в градусах и минутах
    /// </summary>
    internal sealed class DMSSearchViewModel : SearchByPointViewModel, ISearchHistoryHolder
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
        /// Stored under DMSItems in StoredSearchHistory.
        /// </summary>
        public ObservableCollection<string> SearchHistory => _searchHistory;
    }
}
