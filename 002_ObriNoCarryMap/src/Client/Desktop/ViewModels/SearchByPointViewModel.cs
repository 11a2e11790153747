using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Alravex.eLiteMap.Geometry;
using Alravex.eLiteMap.Search;

namespace ObriNo.CarryMap.Client.Desktop.ViewModels
{
    /// <summary>
    /// Base of the searches by typed coordinates: decimal degrees and degrees, minutes, seconds.
    /// Both find the features of the maps under the typed point.
    /// </summary>
    internal abstract class SearchByPointViewModel : AppViewModelBase
    {
        /// <summary>
        /// The typed text as a WGS84 point, X the longitude and Y the latitude; null when the text
        /// is not a point.
        /// </summary>
        protected abstract Point? ParsePoint();

        /// <summary>
        /// The typed point in WGS84, for moving the map there; null when the text is not a point.
        /// </summary>
        public Point? Location => ParsePoint();

        public Task<IEnumerable<SearchResultViewModel>> Search(CancellationToken token, IEnumerable<IEditableMapHost> mapProviders = null)
        {
            Point? point = ParsePoint();
            var transformation = App.MapsViewModel.MapViewLightApi?.NativeMapView.Transformation;
            return Task.Run<IEnumerable<SearchResultViewModel>>(() =>
            {
                var results = new List<SearchResultViewModel>();
                if (point == null || transformation == null || mapProviders == null)
                    return results;
                foreach (var host in mapProviders)
                {
                    token.ThrowIfCancellationRequested();
                    var map = host.CoreMapProvider.Map;
                    var mapPoint = point.Value.Project(SpatialReference.WGS84, transformation.SpatialReference);
                    results.AddRange(map.Identify(mapPoint, transformation)
                        .Select(row => new SearchResultViewModel(new SearchResult(row), host.IsEditable)));
                }
                return results;
            }, token);
        }
    }
}
