using System.Windows.Controls;
using ObriNo.CarryMap.Client.Desktop.Controls.Window;

namespace ObriNo.CarryMap.Client.Desktop.Views
{
    public partial class ObjectFilteringWindow : ClientWindowBase
    {
    }
}
