/*
 * Holds only a System.Timers.Timer, whose Elapsed event fires on a pool thread, not on the UI
 * thread.
 */
using System.Timers;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using ObriNo.CarryMap.Client.Desktop.Controls.Window;

namespace ObriNo.CarryMap.Client.Desktop.Views
{
    public partial class ClientWindow : ClientWindowBase
    {
        private Timer _messageTimer;
    }
}
