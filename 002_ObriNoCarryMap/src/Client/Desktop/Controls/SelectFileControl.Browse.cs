/*
 * The browse button of the control asks for a path with a dialog that matches the control's kind,
 * and writes the choice to Path. SelectPath picks the dialog: a custom control calls its own
 * function, a folder control shows the folder browser, a save control shows a save dialog and any
 * other kind shows an open dialog. The file dialogs are filtered by Filter, which is built from
 * the Is* switches. A cancelled dialog gives null, which leaves Path as it was.
 */
using System.Linq;
using System.Windows;
using Microsoft.Win32;

namespace ObriNo.CarryMap.Client.Desktop.Controls
{
    public abstract partial class SelectFileControl
    {
        public override void OnApplyTemplate()
        {
            // Unhooking first keeps a reapplied template from adding the handler twice.
            if (_button != null)
                _button.Click -= OnButtonClick;
            base.OnApplyTemplate();
            if (_button != null)
                _button.Click += OnButtonClick;
        }

        /// <summary>
        /// The dialog filter of the kinds switched on, in the order of the format constants.
        /// </summary>
        protected string Filter => string.Join("|", new[]
        {
            IsCMF2 ? IS_CMF_2_STRING_FORMAT : null,
            IsCMF ? IS_CMF_STRING_FORMAT : null,
            IsGPKG ? IS_GPKG_STRING_FORMAT : null,
            IsEXE ? IS_EXE_STRING_FORMAT : null,
            IsOldFormat ? IS_OLD_FORMAT_STRING_FORMAT : null,
            IsALL ? IS_ALL_STRING_FORMAT : null
        }.Where(x => x != null));

        private void OnButtonClick(object sender, RoutedEventArgs e)
        {
            var path = SelectPath();
            if (path != null)
                Path = path;
        }

        /// <summary>
        /// Asks for the path the way the control's kind does; null when nothing is chosen.
        /// </summary>
        private string SelectPath()
        {
            // A custom control without a function gives null, so Path stays unchanged.
            if (this is SelectFileCustomControl custom)
                return custom.SelectFileFunc?.Invoke();

            if (this is SelectFolderControl)
            {
                // The folder dialog starts at the current Path, else at DefaultPath, else at an
                // empty path.
                using (var folderDialog = new System.Windows.Forms.FolderBrowserDialog { SelectedPath = Path ?? DefaultPath ?? string.Empty })
                    return folderDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK ? folderDialog.SelectedPath : null;
            }

            FileDialog dialog = this is SelectFileToSaveControl ? (FileDialog)new SaveFileDialog() : new OpenFileDialog();
            dialog.Filter = Filter;
            dialog.FileName = Path ?? DefaultPath ?? string.Empty;
            // Only true counts as a choice; false or null gives null.
            return dialog.ShowDialog(System.Windows.Window.GetWindow(this)) == true ? dialog.FileName : null;
        }
    }
}
