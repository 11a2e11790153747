/*
 * Switchable window that keeps an ExtendedBrowser, exposed read-only through
 * ElementIdentifyBrowser2, along with fields for resize tracking, a stored width and height, and a
 * window state that starts as Normal.
 */
using System.Timers;
using ObriNo.CarryMap.Client.Desktop.Controls.Window;
using ObriNo.CarryMap.UI.Controls;

namespace ObriNo.CarryMap.Client.Desktop.Views
{
    /// <summary>
    /// Interaction logic for IdentifyWindow.xaml
    /// </summary>
    public partial class IdentifyWindow : SwitchableClientWindow
    {
        private bool m_resizeStarted;
        private int m_pos;
        private double m_existWidth;
        private double m_existHeight;
        private System.Windows.WindowState m_maximize = System.Windows.WindowState.Normal;
        private ExtendedBrowser m_browser;
        public ExtendedBrowser ElementIdentifyBrowser2
        {
            get { return m_browser; }
        }
    }
}
