using Alravex.eLiteMap.Carto;
using System.Collections.ObjectModel;

namespace ObriNo.CarryMap.Client.Desktop.ViewModels
{
    /// <summary>
    /// Creates a new feature in a chosen layer, adding the layer step to the shared edit flow.
    /// </summary>
    internal sealed class CreateFeatureViewModel : EditFeatureBaseViewModel
    {
        #region Private Fields

        CreateFeatureInLayerViewModel _createFeatureInLayerViewModel;
        ObservableCollection<FeatureLayer> _featureLayers;
        FeatureLayer _featureLayer;

        #endregion

        #region Properties

        public CreateFeatureInLayerViewModel CreateFeatureInLayerViewModel { get => _createFeatureInLayerViewModel; private set => _createFeatureInLayerViewModel = value; }

        public override bool IsGeometryValid { get; }

        public override bool CanAddNewPart { get; }

        /// <summary>
        /// Text asked before the window closes with an unsaved new feature.
        /// </summary>
        protected override string CloseQuestion { get; }

        public override FeatureLayer FeatureLayer { get => _featureLayer; set => _featureLayer = value; }

        public override bool IsValid { get; }

        public bool IsShowEditableCoords { get; }

        #endregion
    }
}
