using ObriNo.CarryMap.Client.Desktop.Controls.Window;
using ObriNo.CarryMap.Client.Desktop.ViewModels;

namespace ObriNo.CarryMap.Client.Desktop.Views
{
    public partial class ConvertUgdWindow : ClientWindowBase
    {
        /// <summary>
        /// Set when the user confirms the dialog.
        /// </summary>
        public bool IsOk;

        /// <summary>
        /// OK starts the conversion of the DataContext's map; closing the window stops it.
        /// </summary>
        public ConvertUgdWindow()
        {
            OkButton.Click += async (s, e) =>
            {
                IsOk = true;
                OkButton.IsEnabled = false;
                await ((ConvertUgdViewModel)DataContext).ConvertAsync();
            };
            Closing += (s, e) => (DataContext as ConvertUgdViewModel)?.Cancel();
        }
    }
}
