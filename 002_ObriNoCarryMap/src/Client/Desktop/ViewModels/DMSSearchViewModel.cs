using System.Collections.ObjectModel;
using System.Globalization;
using System.Text.RegularExpressions;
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

        /// <summary>
        /// Degrees, minutes and seconds with an optional hemisphere letter.
        /// </summary>
        private static readonly Regex DmsValue = new Regex(@"(\d+)\s*°\s*(\d+)\s*['′]\s*(\d+(?:[.,]\d+)?)\s*(?:[""″])?\s*([NSEWnsew])?");

        /// <summary>
        /// Two values, latitude first; for example 55°45'14"N 37°37'15"E. S and W give negative
        /// values.
        /// </summary>
        protected override Point? ParsePoint()
        {
            var matches = DmsValue.Matches(SearchText ?? string.Empty);
            if (matches.Count != 2)
                return null;
            return new Point(ToDegrees(matches[1]), ToDegrees(matches[0]));
        }

        private static double ToDegrees(Match match)
        {
            double degrees = int.Parse(match.Groups[1].Value, CultureInfo.InvariantCulture)
                + int.Parse(match.Groups[2].Value, CultureInfo.InvariantCulture) / 60.0
                + double.Parse(match.Groups[3].Value.Replace(',', '.'), CultureInfo.InvariantCulture) / 3600.0;
            string hemisphere = match.Groups[4].Value.ToUpperInvariant();
            return hemisphere == "S" || hemisphere == "W" ? -degrees : degrees;
        }
    }
}
