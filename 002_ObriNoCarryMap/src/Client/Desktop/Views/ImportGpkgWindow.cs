using System.Windows.Controls;
using ObriNo.CarryMap.Client.Desktop.Controls;
using ObriNo.CarryMap.Client.Desktop.Controls.Window;

namespace ObriNo.CarryMap.Client.Desktop.Views
{
    public class ImportGpkgWindow : ClientWindowBase
    {
        /// <summary>
        /// Lower bound, in device-independent pixels, for the width of layer list columns.
        /// </summary>
        private const double MinColumnWidth = 50d;
        internal MultiSelectedListView LayersListView;
        internal GridView LayersGridView;
        internal GridViewColumn IsSelect;
        internal GridViewColumn LayerName;
        internal GridViewColumn CountObject;
        internal GridViewColumn NewColumn;
        internal GridViewColumn LastColumn;
    }
}
