using System.IO;
using System.Threading.Tasks;
using Alravex.eLiteMap.Storage.CMF;
using ObriNo.CarryMap.Engine.Common.Source;

namespace ObriNo.CarryMap.Client.Desktop.ViewModels
{
    /// <summary>
    /// Converts a map of the old format (CarryMap 3, *.cmf) into a CMF2 file beside it, and
    /// reports the engine's progress: the dataset being written and its rows.
    /// </summary>
    internal sealed class ConvertUgdViewModel : AppViewModelBase, IProgressor
    {
        private readonly string _inputFile;
        private readonly string _outputFile;
        private string _currentDataset;
        private long _rowCount;
        private bool _isConverting;
        private bool _isConverted;
        private bool _isCanceled;

        public ConvertUgdViewModel(string inputFile)
        {
            _inputFile = inputFile;
            _outputFile = Path.ChangeExtension(inputFile, SourceExtension.CMF2_EXTENTION);
        }

        public Cmf2ConversionLocalization Localization => Application.Current.Localization.ConvertUgdLocalization;

        public string InputFile => _inputFile;

        public string OutputFile => _outputFile;

        public string CurrentDataset
        {
            get { return _currentDataset; }
            private set { SetProperty(ref _currentDataset, value); }
        }

        public long RowCount
        {
            get { return _rowCount; }
            private set { SetProperty(ref _rowCount, value); }
        }

        public bool IsConverting
        {
            get { return _isConverting; }
            private set { SetProperty(ref _isConverting, value); }
        }

        public bool IsConverted
        {
            get { return _isConverted; }
            private set { SetProperty(ref _isConverted, value); }
        }

        /// <summary>
        /// Runs the engine's conversion off the UI thread; true when the CMF2 file was written.
        /// </summary>
        public async Task<bool> ConvertAsync()
        {
            IsConverting = true;
            IsConverted = await Task.Run(() => FileWriter.ConvertUgd(_inputFile, _outputFile, null, Path.GetDirectoryName(_outputFile), this, null));
            IsConverting = false;
            return IsConverted;
        }

        /// <summary>
        /// The engine stops at its next progress call.
        /// </summary>
        public void Cancel()
        {
            _isCanceled = true;
        }

        bool IProgressor.OnDataset(string name, long count, long total)
        {
            CurrentDataset = name;
            return !_isCanceled;
        }

        bool IProgressor.OnIndexing()
        {
            return !_isCanceled;
        }

        bool IProgressor.OnWriting()
        {
            return !_isCanceled;
        }

        bool IProgressor.OnRow(long count)
        {
            RowCount = count;
            return !_isCanceled;
        }
    }
}
