using System.Windows.Controls;
using ObriNo.CarryMap.Client.Desktop.Controls.Window;
using ObriNo.CarryMap.Client.Desktop.Tools;

namespace ObriNo.CarryMap.Client.Desktop.Views
{
    public class AddGeoPackageWindow : ClientWindowBase
    {
        /// <summary>
        /// The three flags record whether the point, line and polygon filters are switched on.
        /// </summary>
        private FilterGPKGLayerInfo _filterInfo;
        public bool IsOk;
        private bool _isPointFilter;
        private bool _isLineFilter;
        private bool _isPolygonFilter;
        internal TextBox TextBoxForFiltering;
        internal Button PointFilterButton;
        internal Button LineFilterButton;
        internal Button PolygonFilterButton;
        internal Button SelectAllButton;
        internal Button DeselectButton;
        internal Button InvertSelectionButton;
        internal ItemsControl ItemsControl;
    }
}
