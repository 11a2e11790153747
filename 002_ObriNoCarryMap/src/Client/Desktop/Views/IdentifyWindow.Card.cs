using ObriNo.CarryMap.Client.Desktop.ViewModels;

namespace ObriNo.CarryMap.Client.Desktop.Views
{
    public partial class IdentifyWindow
    {
        /// <summary>
        /// Opens the card of the identified features over the main window, or in the identify tab
        /// of the panel when it is switched there; the card's back command closes it.
        /// </summary>
        internal static void ShowCard(IdentifyViewModel viewModel)
        {
            if (viewModel.IsSwitchToPanel)
            {
                viewModel.RootMapViewModel.SwitchToPanel(viewModel);
                return;
            }
            var window = new IdentifyWindow { DataContext = viewModel, Owner = App.RootWindow };
            viewModel.CloseIdentifyWindowEvent += (sender, e) => window.Close();
            window.Show();
        }
    }
}
