/*
 * Holds import progress as a layer counter and a feature counter. Each setter, and NextFeature,
 * raises a change of LayersRow or FeaturesRow rather than of the counter itself.
 */
namespace ObriNo.CarryMap.Client.Desktop.ViewModels
{
    internal sealed partial class ImportGpkgProgressorViewModel
    {
        public int LayersCount { get => _layersCount; set { _layersCount = value; NotifyPropertyChanged(nameof(LayersRow)); } }
        public int CurrentLayer { get => _currentLayer; set { _currentLayer = value; NotifyPropertyChanged(nameof(LayersRow)); } }

        /// <summary>
        /// Counts one more imported feature.
        /// </summary>
        public void NextFeature()
        {
            CurrentFeature++;
            NotifyPropertyChanged(nameof(FeaturesRow));
        }
    }
}
