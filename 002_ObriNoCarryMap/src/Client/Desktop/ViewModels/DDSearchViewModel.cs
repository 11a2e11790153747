using System;
using System.Globalization;
using System.Collections.ObjectModel;
using System.Device.Location;
using Alravex.eLiteMap;
using Alravex.eLiteMap.Geometry;
using Alravex.eLiteMap.Rendering;
using ObriNo.CarryMap.Client.Desktop.Resources.Localizable.Current;
using ObriNo.CarryMap.Engine.Common.Attributes;
using ObriNo.Mvvm.ViewModels;

namespace ObriNo.CarryMap.Client.Desktop.ViewModels
{
    /// <summary>
    /// Поиск по координатам в десятичных градусах
    /// </summary>
    internal sealed class DDSearchViewModel : SearchByPointViewModel, ISearchHistoryHolder
    {
       
        /// <summary>
        /// Latitude then longitude, entered as one string. Each change raises OnTextChanged.
        /// </summary>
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
        /// <summary>
        /// Text seen through ISearchHistoryHolder. It reads and writes YX, so both names always
        /// hold the same text.
        /// </summary>
        public string SearchText
        {
            get => YX;
            set => YX = value;
        }

        public ObservableCollection<string> SearchHistory => _searchHistory;

        /// <summary>
        /// Two decimal numbers, latitude first, parted by a space, comma or semicolon; for example
        /// "55.7539 37.6208".
        /// </summary>
        protected override Point? ParsePoint()
        {
            var parts = YX?.Split(new[] { ' ', ',', ';' }, StringSplitOptions.RemoveEmptyEntries);
            if (parts == null || parts.Length != 2
                || !double.TryParse(parts[0], NumberStyles.Float, CultureInfo.InvariantCulture, out double y)
                || !double.TryParse(parts[1], NumberStyles.Float, CultureInfo.InvariantCulture, out double x))
                return null;
            return new Point(x, y);
        }
    }
}
