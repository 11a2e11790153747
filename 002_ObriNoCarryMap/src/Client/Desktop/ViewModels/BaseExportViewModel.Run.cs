using System;
using System.IO;
using System.Threading.Tasks;
using ObriNo.CarryMap.Client.Desktop.Core;

namespace ObriNo.CarryMap.Client.Desktop.ViewModels
{
    internal partial class BaseExportViewModel
    {
        /// <summary>
        /// The export itself, given by the derived export.
        /// </summary>
        protected Action ExportAction { set => _action = value; }

        /// <summary>
        /// Runs the export; Result holds the error message when it fails.
        /// </summary>
        public async Task Export()
        {
            Ready = false;
            try
            {
                await Task.Run(_action);
                Result = null;
            }
            catch (IOException)
            {
                Result = IOExceptionMessage;
            }
            catch (Exception exc)
            {
                ClientLoger.Instance.ReportException(exc);
                Result = ExportErrorMessage;
            }
            Ready = true;
            NotifyPropertyChanged(nameof(Ready));
            NotifyPropertyChanged(nameof(Result));
        }
    }
}
