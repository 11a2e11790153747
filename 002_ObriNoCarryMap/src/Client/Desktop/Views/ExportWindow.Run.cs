using System.Windows;
using ObriNo.CarryMap.Client.Desktop.ViewModels;

namespace ObriNo.CarryMap.Client.Desktop.Views
{
    /// <summary>
    /// Runs the export of its view model when shown; it closes by itself when the export succeeds.
    /// </summary>
    public partial class ExportWindow
    {
        public ExportWindow()
        {
            Loaded += async (s, e) =>
            {
                if (!(DataContext is BaseExportViewModel export))
                    return;
                await export.Export();
                ExportProgressBar.Visibility = Visibility.Collapsed;
                if (export.Result == null)
                    Close();
            };
        }
    }
}
