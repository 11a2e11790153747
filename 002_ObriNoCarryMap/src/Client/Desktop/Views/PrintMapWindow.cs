/*
 * This part of the print window holds a private title string and a private initialization flag.
 */
using System.Windows.Controls;
using ObriNo.CarryMap.Client.Desktop.Controls;
using ObriNo.CarryMap.Client.Desktop.Controls.Window;

namespace ObriNo.CarryMap.Client.Desktop.Views
{
    public partial class PrintMapWindow : ClientWindowBase
    {
        private string _printTitle;
        private bool _isInitialized;
    }
}
