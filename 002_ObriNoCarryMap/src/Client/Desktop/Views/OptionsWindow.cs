using ObriNo.CarryMap.Client.Desktop.Controls.Window;
using ObriNo.CarryMap.Client.Desktop.ViewModels;

namespace ObriNo.CarryMap.Client.Desktop.Views
{
    public partial class OptionsWindow : ClientWindowBase
    {
        /// <summary>
        /// OK saves the choices of the DataContext (an OptionsViewModel); Cancel drops them by
        /// reading the saved settings back.
        /// </summary>
        public OptionsWindow()
        {
            OkButton.Click += (s, e) =>
            {
                ((OptionsViewModel)DataContext).Save();
                DialogResult = true;
            };
            Closed += (s, e) =>
            {
                if (DialogResult != true)
                    (DataContext as OptionsViewModel)?.Reload();
            };
        }
    }
}
