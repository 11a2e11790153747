using Alravex.eLiteMap.Adapters;
using Alravex.eLiteMap.Carto;
using Alravex.eLiteMap.Geometry;
using Alravex.eLiteMap.Search;
using ObriNo.Mvvm.ViewModels;
using Alravex.eLiteMap;
using System.Linq;
using System.Windows;
using Point = Alravex.eLiteMap.Geometry.Point;

namespace ObriNo.CarryMap.Client.Desktop.ViewModels
{
    /// <summary>
    /// One row of identify results: a feature found under a click, with its layer, object id and
    /// geometry.
    /// </summary>
    internal sealed class IdentifyRowViewModel : ViewModelBase, IdentifyRow, ISearchResultItem
    {
        #region Fields

        private int _layerID;
        /// <summary>
        /// Nullable so a row without a feature object id can be told apart from id zero.
        /// </summary>
        private long? _oid;
        private Geometry _geometry;
        /// <summary>
        /// Set once the row's lazy data has been loaded.
        /// </summary>
        private bool _isInitialized;
        private SearchResult _result;
        private readonly FileVersion _sourceVersion;
        private readonly FeatureLayer _featureLayer;
        #endregion

        /// <summary>
        /// Copies the identified row: its values are read once from the hit, and the search
        /// result is built from it with the closest point as the label point.
        /// </summary>
        public IdentifyRowViewModel(IdentifyRow row, bool isEditable)
        {
            _oid = row.OID;
            OID = row.OID;
            Caption = row.Caption;
            _featureLayer = row.FeatureLayer;
            Priority = row.Priority;
            Distance = row.Distance;
            ClosestPoint = row.ClosestPoint;
            _result = new SearchResult(this);
            IsEditable = isEditable;
        }

        #region Properties

        public bool IsEditable { get; private set; }

        /// <summary>
        /// Gets the search result that contains the identify result.
        /// </summary>
        public SearchResult Result => _result;

        /// <summary>
        /// Gets the version that the result came from.
        /// </summary>
        public FileVersion SourceVersion => _sourceVersion;

        public long OID { get; }
        public string Caption { get; }

        public FeatureLayer FeatureLayer => _featureLayer;

        /// <summary>
        /// Used with Distance to order rows in the result list.
        /// </summary>
        public int Priority { get; }

        /// <summary>
        /// Distance from the clicked location to the feature, used in ordering.
        /// </summary>
        public double Distance { get; }

        /// <summary>
        /// The point of the feature closest to the clicked location.
        /// </summary>
        public Point ClosestPoint { get; }
        #endregion
    }
}
