using System.Windows;
using System.Windows.Controls;
using ObriNo.CarryMap.Client.Desktop.Controls;
using ObriNo.CarryMap.Client.Desktop.Controls.Window;

namespace ObriNo.CarryMap.Client.Desktop.Views
{
    public partial class ImportGpkgWindow : ClientWindowBase
    {
        /// <summary>
        /// Lower bound, in device-independent pixels, for the width of layer list columns.
        /// </summary>
        private const double MinColumnWidth = 50d;

        /// <summary>
        /// The header check box selects every row, also when its binding first reads IsAllSelected
        /// true; the list then writes its selection into the import's SelectedItems.
        /// </summary>
        private void OnAllSelected(object sender, RoutedEventArgs e) => LayersListView.SelectAll();

        private void OnAllUnselected(object sender, RoutedEventArgs e) => LayersListView.UnselectAll();
    }
}
