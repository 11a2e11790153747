/*
 * Stores ElementIdentifyBrowser in m_browser as each window is created.
 */
namespace ObriNo.CarryMap.Client.Desktop.Views
{
    public partial class IdentifyWindow
    {
        public IdentifyWindow()
        {
            m_browser = ElementIdentifyBrowser;
        }
    }
}
