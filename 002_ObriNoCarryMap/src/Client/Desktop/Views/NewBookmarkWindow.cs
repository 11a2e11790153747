using ObriNo.CarryMap.Client.Desktop.Controls.Window;

namespace ObriNo.CarryMap.Client.Desktop.Views
{
    public partial class NewBookmarkWindow : ClientWindowBase
    {
    }
}
