using System.Windows.Controls;
using ObriNo.CarryMap.Client.Desktop.Controls.Window;
using ObriNo.CarryMap.Engine.UI;

namespace ObriNo.CarryMap.Client.Desktop.Views
{
    public partial class PasswordWindow : ClientWindowBase, IHostUI
    {
        /// <summary>
        /// The window is its own host for the view model: it closes through DialogResult.
        /// </summary>
        public object Origin => this;
    }
}
