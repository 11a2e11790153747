using Alravex.eLiteMap.Carto;
using Alravex.eLiteMap.Geodatabase;
using ObriNo.CarryMap.Engine.Common.Tools;
using System.Collections.Generic;
using System.IO;
using System.Linq;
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

        /// <summary>
        /// A new feature of the layer with the drawn geometry; every field but the object id and
        /// the shape can be filled in.
        /// </summary>
        public CreateFeatureViewModel(FeatureLayer featureLayer, Alravex.eLiteMap.Geometry.Geometry geometry) : base(true)
        {
            _featureLayer = featureLayer;
            Geometry = _initialGeometry = geometry;
            GeometryType = featureLayer.FeatureClass.GeometryType;
            IsGeometryValid = IsValid = geometry != null;
            var featureClass = featureLayer.FeatureClass;
            Attributes = new ObservableCollection<AttributeEditorViewModel>(featureClass.Fields
                .Where(field => field.Name != featureClass.OIDFieldName && field.Name != featureClass.ShapeFieldName)
                .Select(field => AttributeEditorViewModel.Create(field, null, true)));
            _attachments = new ObservableCollection<AttachmentViewModel>();
        }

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
            var className = (FeatureLayer.FeatureClassName as DatasetName)?.Name;
            var filePaths = _attachments.Where(attachment => !attachment.IsRemoved).Select(attachment => attachment.PreviewFile).ToList();
            return Task.Run(() =>
            {
                var oid = featureClass.Insert(attributes, null);
                foreach (var filePath in filePaths)
                    featureClass.AddAttachment(className, oid, Path.GetFileName(filePath), MimeTypeTool.GetMimeType(filePath), File.OpenRead(filePath));
                return oid;
            });
        }

        /// <summary>
        /// The files are shown, and attached to the new feature when it is saved.
        /// </summary>
        protected override Task<bool> AddAttachments(List<string> filePathList)
        {
            foreach (var filePath in filePathList)
                _attachments.Add(new AttachmentViewModel(filePath, OnAttachmentChanged));
            OnAttachmentChanged(this, System.EventArgs.Empty);
            return Task.FromResult(true);
        }
    }
}
