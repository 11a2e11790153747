using System.Windows.Markup;
using CM.MahApps.Controls;
using ObriNo.CarryMap.Engine.Common.Attributes;
using ObriNo.CarryMap.Engine.Common.WinApi;
using ObriNo.CarryMap.Engine.UI;

namespace ObriNo.CarryMap.Client.Desktop.Controls.Window
{
    //------------------------------------------------------
    // ClientWindowBase クラス
    //------------------------------------------------------
    #region ClientWindowBase

    /// <summary>
    /// Base of the client's windows: it loads the window's XAML, and a window that sets
    /// SaveWindowPosition keeps its placement in the user's WindowApplicationSettings.
    /// </summary>
    [NotObfuscated]
    public class ClientWindowBase : UIWindow
    {
        public ClientWindowBase()
        {
            ( this as IComponentConnector )?.InitializeComponent();
        }

        protected override IWindowPlacementSettings GetWindowPlacementSettings()
        {
            return WindowPlacementSettings ?? ( WindowPlacementSettings = new WindowApplicationSettings() );
        }
    }

    #endregion
}
