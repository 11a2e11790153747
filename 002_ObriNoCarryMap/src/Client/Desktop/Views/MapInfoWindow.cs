using ObriNo.CarryMap.Client.Desktop.Controls.Window;

namespace ObriNo.CarryMap.Client.Desktop.Views
{
    public class MapInfoWindow : ClientWindowBase
    {
    }
}
