using System.Windows.Controls;
using ObriNo.CarryMap.Client.Desktop.Controls.Window;

namespace ObriNo.CarryMap.Client.Desktop.Views
{
    public class AddBasemapWindow : ClientWindowBase
    {
        /// <summary>
        /// Fields named in the markup. They are set when the view loads.
        /// </summary>
        internal TextBox BaseMapNameTextBox;
        internal TextBox Url;
        internal Button OkBnt;
    }
}
