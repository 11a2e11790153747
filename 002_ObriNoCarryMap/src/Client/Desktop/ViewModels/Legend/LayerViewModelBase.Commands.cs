using System.Diagnostics;
using System.IO;

namespace ObriNo.CarryMap.Client.Desktop.ViewModels.Legend
{
    /// <summary>
    /// What the legend commands of a layer run.
    /// </summary>
    internal abstract partial class LayerViewModelBase
    {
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
