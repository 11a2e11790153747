using System.Diagnostics;
using System.IO;
using ObriNo.CarryMap.Client.Desktop.Project;

namespace ObriNo.CarryMap.Client.Desktop.ViewModels.Legend
{
    /// <summary>
    /// What the legend commands of a layer run.
    /// </summary>
    internal abstract partial class LayerViewModelBase
    {
        /// <summary>
        /// A layer kept in the project as the stored layer given. Only a valid layer whose data can
        /// be queried offers the feature commands; show-in-folder needs the source file.
        /// </summary>
        protected LayerViewModelBase(StoredLayer storedLayer, bool isValid, bool canQuery, double minimumScale, double maximumScale)
        {
            this.storedLayer = storedLayer;
            _isValid = isValid;
            _isMenuVisible = isValid;
            _canZoomToLayer = isValid && canQuery;
            _isValidExtent = isValid && canQuery;
            _canShowFeatureList = isValid && canQuery;
            _canExportData = isValid && canQuery;
            _canObjectFiltering = isValid && canQuery;
            _canShowProperties = isValid && canQuery;
            _canShowInFolder = storedLayer != null && File.Exists(storedLayer.Source);
            _minimumScale = minimumScale;
            _maximumScale = maximumScale;
        }

        /// <summary>
        /// The layer as it is kept in the project.
        /// </summary>
        public StoredLayer StoredLayer
        {
            get { return CreateStroredLayer(); }
        }

        /// <summary>
        /// A locked layer takes no single-layer commands from the legend.
        /// </summary>
        public bool Locked { get; protected set; }

        /// <summary>
        /// The layer commands run only for a valid layer.
        /// </summary>
        private bool CanExecutePropertiesCommand()
        {
            return IsValid;
        }

        /// <summary>
        /// Moves the map view to the layer's extent when it has a usable one.
        /// </summary>
        private void ZoomToCurrentLayer()
        {
            if (IsValidExtent && App.MapsViewModel.MapViewLightApi != null)
                App.MapsViewModel.MapViewLightApi.MoveToExtent(Extent, true);
        }

        /// <summary>
        /// Opens the file explorer with the layer's source file selected.
        /// </summary>
        private void ShowInFolder()
        {
            if (storedLayer != null && File.Exists(storedLayer.Source))
                Process.Start("explorer.exe", $"/select,\"{storedLayer.Source}\"");
        }

        /// <summary>
        /// Layers that can be filtered, exported, listed or given properties override these; the
        /// base layer has none of them.
        /// </summary>
        protected virtual void ObjectFiltering()
        {
        }

        protected virtual void ExportGpkgFile()
        {
        }

        protected virtual void ShowFeatureList()
        {
        }

        protected virtual void ShowProperties()
        {
        }
    }
}
