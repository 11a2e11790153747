using ObriNo.CarryMap.Client.Desktop.Controls.Window;

namespace ObriNo.CarryMap.Client.Desktop.Views
{
    public class ConvertUgdWindow : ClientWindowBase
    {
        /// <summary>
        /// Set when the user confirms the dialog.
        /// </summary>
        public bool IsOk;
    }
}
