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
        /// Stays false until set from inside the window, because the IsCancel setter is private.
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
