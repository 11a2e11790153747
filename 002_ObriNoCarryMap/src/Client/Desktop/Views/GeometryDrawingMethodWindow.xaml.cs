using ObriNo.CarryMap.Client.Desktop.Controls.Window;
using System.Windows;

namespace ObriNo.CarryMap.Client.Desktop.Views
{
    /// <summary>
    /// Interaction logic for GeometryDrawingMethodWindow.xaml
    /// </summary>
    public partial class GeometryDrawingMethodWindow : ClientWindowBase
    {
        /// <summary>
        /// True until a method is chosen; only the window itself sets it, the setter being private.
        /// </summary>
        private bool isCancel;

        /// <summary>
        /// Состояние окна: отменена или нет работа
        /// </summary>
        public bool IsCancel
        {
            get { return isCancel; }
            private set { isCancel = value; }
        }
    }
}
