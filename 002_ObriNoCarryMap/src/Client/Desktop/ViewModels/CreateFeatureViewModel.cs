using Alravex.eLiteMap.Carto;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Threading.Tasks;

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

        /// <summary>
        /// A feature that is being created is not stored yet, so there is nothing to remove.
        /// </summary>
        protected override Task<bool> DeleteFeature()
        {
            return Task.FromResult(true);
        }

        /// <summary>
        /// Stores the new feature, its attributes and geometry, in the layer's feature class and
        /// gives its object id.
        /// </summary>
        protected override Task<long> SaveFeature(string[] fields, object[] values)
        {
            var featureClass = FeatureLayer.FeatureClass;
            var attributes = new Dictionary<string, object>();
            for (int i = 0; i < fields.Length; i++)
                attributes[fields[i]] = values[i];
            attributes[featureClass.ShapeFieldName] = Geometry;
            return Task.Run(() => featureClass.Insert(attributes, null));
        }

        /// <summary>
        /// A new feature takes no attachment files.
        /// </summary>
        protected override Task<bool> AddAttachments(List<string> filePathList)
        {
            return Task.FromResult(false);
        }
    }
}
