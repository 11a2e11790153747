/*
 * Turns a search text in degrees and minutes into a map point for the point search of its base
 * class, and keeps the history of earlier texts for the search box. SearchText raises a change
 * notification on every set, and the root search reads it when a search runs.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Device.Location;
using Alravex.eLiteMap;
using Alravex.eLiteMap.Geometry;
using Alravex.eLiteMap.Rendering;
using ObriNo.CarryMap.Client.Desktop.Resources.Localizable.Current;
using ObriNo.CarryMap.Client.Desktop.Tools;
using ObriNo.CarryMap.Engine.Common.Attributes;
using ObriNo.Mvvm.ViewModels;

namespace ObriNo.CarryMap.Client.Desktop.ViewModels
{
    /// <summary>
    /// Поиск по координатам в градусах и минутах
    /// </summary>
    internal sealed class DMSSearchViewModel : SearchByPointViewModel, ISearchHistoryHolder
    {
        private string _searchText;
        private readonly ObservableCollection<string> _searchHistory;

        public DMSSearchViewModel(IEnumerable<string> searchHistory)
        {
            // A null history gives an empty list; the given items are copied into the collection.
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
        /// Two values in degrees and minutes (CoordinateTools.DmsPatterns), latitude first; for
        /// example 55° 45.234’ N 37° 37.250’ E. S and W give negative values.
        /// </summary>
        protected override Point? ParsePoint()
        {
            // Text that doesn't match yields null; otherwise the latitude comes out as y and the
            // longitude as x, so Point receives them in x, y order.
            if (!CoordinateTools.TryParseDms(SearchText, out double y, out double x))
                return null;
            return new Point(x, y);
        }
    }
}
