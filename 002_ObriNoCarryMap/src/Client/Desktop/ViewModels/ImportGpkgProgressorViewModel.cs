/*
 * Progress of a layer import as counters: the current step's name, "current/total" rows for layers
 * and features, whether the bar is shown and whether the import has finished.
 */
using ObriNo.CarryMap.Client.Desktop.Tools;
using ObriNo.CarryMap.Client.Desktop.ViewModels.Localizations;

namespace ObriNo.CarryMap.Client.Desktop.ViewModels
{
    internal sealed partial class ImportGpkgProgressorViewModel : AppViewModelBase
    {
        #region Private Fields

        string _stepName;

        int _layersCount;
        int _currentLayer;

        int _featuresCount;
        int _currentFeature;

        bool _showProgressBar;

        bool _isFinished;
        #endregion

        #region Properties

        /// <summary>
        /// Built on each read: layer 2 of 5 gives "2/5", and before anything is set both rows read
        /// "0/0".
        /// </summary>
        public string LayersRow => $"{_currentLayer}/{_layersCount}";
        public string FeaturesRow => $"{_currentFeature}/{_featuresCount}";

        public string StepName { get => _stepName; set { _stepName = value; NotifyPropertyChanged(nameof(StepName)); } }

        /// <summary>
        /// These setters raise their own names only, not FeaturesRow.
        /// </summary>
        public int FeaturesCount { get => _featuresCount; set { _featuresCount = value; NotifyPropertyChanged(nameof(FeaturesCount)); } }
        public int CurrentFeature { get => _currentFeature; set { _currentFeature = value; NotifyPropertyChanged(nameof(CurrentFeature)); } }
        public bool ShowProgressBar { get => _showProgressBar; set { _showProgressBar = value; NotifyPropertyChanged(nameof(ShowProgressBar)); } }

        public bool IsFinished { get => _isFinished; set { _isFinished = value; NotifyPropertyChanged(nameof(IsFinished)); } }


        #endregion
    }
}
