using ObriNo.CarryMap.Client.Desktop.Controls.Window;

namespace ObriNo.CarryMap.Client.Desktop.Tools
{
    /// <summary>
    /// Class WindowSwitcher.
    /// </summary>
    public class WindowSwitcher
    {
        #region Fields

        /// <summary>
        /// The window
        /// </summary>
        private SwitchableClientWindow _window;

        /// <summary>
        /// The switch to panel handler
        /// </summary>
        private SwitchToPanelHandler _switchToPanelEvent;

        #endregion Fields

        #region Events

        /// <summary>
        /// Occurs when [switch to panel event].
        /// </summary>
        public event SwitchToPanelHandler SwitchToPanelEvent;

        #endregion Events

        #region Delegates

        /// <summary>
        /// Delegate SwitchToPanelHandler
        /// </summary>
        /// <param name="x">The x.</param>
        public delegate void SwitchToPanelHandler(SwitchableClientWindow x);

        #endregion Delegates
    }
}
