using System.Threading.Tasks;
using System.Windows.Input;
using Microsoft.Win32;
using ObriNo.CarryMap.Client.Desktop.Controls;
using ObriNo.CarryMap.Client.Desktop.ViewModels.Updates;
using ObriNo.CarryMap.Client.Desktop.Views;
using ObriNo.CarryMap.Engine.Common.Tools;

namespace ObriNo.CarryMap.Client.Desktop.ViewModels
{
    /// <summary>
    /// The update check and the conversion of an old-format map to CMF2.
    /// </summary>
    internal sealed partial class AppViewModel
    {
        private ICommand _convertUgdCommand;

        /// <summary>
        /// Asks for a CarryMap 3 map (*.cmf) and converts it to a CMF2 file beside it.
        /// </summary>
        public ICommand ConvertUgdCommand => _convertUgdCommand ?? (_convertUgdCommand = new DelegateCommand(ConvertUgd));

        partial void CheckUpdates()
        {
            TaskTools.Fast(CheckUpdatesAsync(true));
        }

        /// <summary>
        /// Checks the update address of the settings and shows the result. Unasked (at the start)
        /// only a newer version is shown, and not one the user chose not to be reminded of again.
        /// </summary>
        public async Task CheckUpdatesAsync(bool asked)
        {
            var settings = App.Settings;
            var updateViewModel = await UpdateViewModel.CheckAsync(settings.UpdateUrl);
            var available = updateViewModel.CurrentUpdateViewModel as UpdateAvailableViewModel;
            if (!asked && (available == null || settings.ShowUpdateWindow == bool.FalseString
                && settings.LastVerifyVersion == available.Model.LastVersion.ToString()))
                return;
            new UpdateWindow { Owner = App.RootWindow, DataContext = updateViewModel }.ShowDialog();
            if (available == null)
                return;
            settings.LastVerifyVersion = available.Model.LastVersion.ToString();
            settings.ShowUpdateWindow = (!available.DontShowUpdateWindowCheckBox).ToString();
            settings.Save();
        }

        private void ConvertUgd()
        {
            var dialog = new OpenFileDialog { Filter = SelectFileControl.IS_CMF_STRING_FORMAT };
            if (dialog.ShowDialog(App.RootWindow) != true)
                return;
            new ConvertUgdWindow { Owner = App.RootWindow, DataContext = new ConvertUgdViewModel(dialog.FileName) }.ShowDialog();
        }
    }
}
