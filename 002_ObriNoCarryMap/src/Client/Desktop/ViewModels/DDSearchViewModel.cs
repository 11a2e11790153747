/*
 * Turns a search text of two decimal-degree numbers into a map point for the point search of its
 * base class, and keeps the history of earlier texts for the search box. The text is held in YX.
 * SearchText reads and writes that same field, so the root search and the history work on what the
 * box shows.
 */
using System;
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
    /// Поиск по координатам в десятичных градусах
    /// </summary>
    internal sealed class DDSearchViewModel : SearchByPointViewModel, ISearchHistoryHolder
    {
       
        public string YX
        {
            get => _yx;
            set
            {
                _yx = value;
                NotifyChanged();
                OnTextChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        private EventHandler OnTextChanged;
        private string _yx;
        private readonly ObservableCollection<string> _searchHistory;

        public DDSearchViewModel(IEnumerable<string> searchHistory)
        {
            // A null history starts an empty list; the given items are copied into the collection,
            // so later edits don't reach the passed sequence.
            _searchHistory = new ObservableCollection<string>(searchHistory ?? Enumerable.Empty<string>());
        }
        public string SearchText
        {
            get => YX;
            set => YX = value;
        }

        public ObservableCollection<string> SearchHistory => _searchHistory;

        /// <summary>
        /// Two values in decimal degrees (CoordinateTools.DDPatterns), latitude first; for example
        /// "55.7539 37.6208".
        /// </summary>
        protected override Point? ParsePoint()
        {
            // The first number becomes y and the second x, so "55.7539 37.6208" gives
            // Point(37.6208, 55.7539), with x as longitude; text that doesn't parse yields null.
            if (!CoordinateTools.TryParseDD(YX, out double y, out double x))
                return null;
            return new Point(x, y);
        }
    }
}
