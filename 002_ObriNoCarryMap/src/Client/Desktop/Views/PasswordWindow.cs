using System.Windows.Controls;
using ObriNo.CarryMap.Client.Desktop.Controls.Window;

namespace ObriNo.CarryMap.Client.Desktop.Views
{
    public class PasswordWindow : ClientWindowBase
    {
        /// <summary>
        /// Holds the password as a PasswordBox, so the text is not exposed through bindings.
        /// </summary>
        internal PasswordBox PasswordBox;
        internal Button OkButton;
    }
}
