using ObriNo.CarryMap.Client.Desktop.Controls.Window;

namespace ObriNo.CarryMap.Client.Desktop.Views
{
    /// <summary>
    /// The result of the update check: its DataContext is an UpdateViewModel.
    /// </summary>
    public partial class UpdateWindow : ClientWindowBase
    {
    }
}
