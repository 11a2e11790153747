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
        /// Runs the export; Result holds the error message when it fails: the derived export's own
        /// text, or else the exception's.
        /// </summary>
        public async Task Export()
        {
            Ready = false;
            try
            {
                await Task.Run(_action);
                Result = null;
            }
            catch (IOException exc)
            {
                Result = IOExceptionMessage ?? exc.Message;
            }
            catch (Exception exc)
            {
                ClientLoger.Instance.ReportException(exc);
                Result = ExportErrorMessage ?? exc.Message;
            }
            Ready = true;
            NotifyPropertyChanged(nameof(Ready));
            NotifyPropertyChanged(nameof(Result));
        }
    }
}
