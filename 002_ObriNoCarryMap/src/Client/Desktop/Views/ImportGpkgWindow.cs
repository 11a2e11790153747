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
    }
}
