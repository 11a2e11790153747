using ObriNo.CarryMap.Client.Desktop.Controls.Window;

namespace ObriNo.CarryMap.Client.Desktop.Views
{
    public partial class AboutWindow : ClientWindowBase
    {
        /// <summary>
        /// Shows the about texts of the current language and the running version.
        /// </summary>
        public AboutWindow()
        {
            DataContext = Application.Current.Localization.About;
        }
    }
}
