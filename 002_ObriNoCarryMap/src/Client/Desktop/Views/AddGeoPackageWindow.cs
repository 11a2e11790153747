/*
 * This part of the window holds a layer filter, a public IsOk result flag, and private flags for
 * point, line and polygon filtering.
 */
using System.Windows.Controls;
using ObriNo.CarryMap.Client.Desktop.Controls.Window;
using ObriNo.CarryMap.Client.Desktop.Tools;

namespace ObriNo.CarryMap.Client.Desktop.Views
{
    public partial class AddGeoPackageWindow : ClientWindowBase
    {
        private FilterGPKGLayerInfo _filterInfo;
        public bool IsOk;
        private bool _isPointFilter;
        private bool _isLineFilter;
        private bool _isPolygonFilter;
    }
}
