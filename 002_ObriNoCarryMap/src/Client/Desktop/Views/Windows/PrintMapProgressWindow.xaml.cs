/*
 * Progress window that only stores an Action receiving a ClientWindowBase, which is set and read
 * through Execute.
 */
using ObriNo.CarryMap.Client.Desktop.Controls.Window;
using System;

namespace ObriNo.CarryMap.Client.Desktop.Views.Windows
{
    public partial class PrintMapProgressWindow : ClientWindowBase
    {
        private Action<ClientWindowBase> execute;

        public Action<ClientWindowBase> Execute
        {
            get { return execute; }
            set { execute = value; }
        }
    }
}
