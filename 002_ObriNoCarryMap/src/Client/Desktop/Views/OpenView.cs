using System.Windows;
using System.Windows.Controls;
using ObriNo.CarryMap.Client.Desktop.ViewModels;

namespace ObriNo.CarryMap.Client.Desktop.Views
{
    public partial class OpenView : Control
    {
        /// <summary>
        /// The window this view belongs to, used as the owner of dialogs.
        /// </summary>
        private Window _ownerWindow;

        /// <summary>
        /// The window that shows the view closes when its view model asks to.
        /// </summary>
        public OpenView()
        {
            InitializeComponent();
            Loaded += (sender, e) => _ownerWindow = Window.GetWindow(this);
            DataContextChanged += (sender, e) =>
            {
                if (e.NewValue is ICloseable closeable)
                    closeable.RequestClose += (model, args) => _ownerWindow?.Close();
            };
        }
    }
}
