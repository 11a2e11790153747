namespace ObriNo.CarryMap.Client.Desktop.Views.Windows
{
    public partial class PrintMapProgressWindow
    {
        /// <summary>
        /// The work starts once the window shows, and gets the window to report on and to close.
        /// </summary>
        public PrintMapProgressWindow()
        {
            ContentRendered += (sender, e) => Execute?.Invoke(this);
        }
    }
}
