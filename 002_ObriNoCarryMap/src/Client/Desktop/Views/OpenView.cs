using System.Windows;
using System.Windows.Controls;

namespace ObriNo.CarryMap.Client.Desktop.Views
{
    public class OpenView : Control
    {
        /// <summary>
        /// The window this view belongs to, used as the owner of dialogs.
        /// </summary>
        private Window _ownerWindow;
    }
}
