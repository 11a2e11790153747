/*
 * Supplies the two hooks of the layer-choice base class for feature creation. A new layer name is
 * checked through the base validation, one check at a time, and the layer names of a package file
 * are read on a worker thread into the base's cache for the chosen package.
 */
namespace ObriNo.CarryMap.Client.Desktop.ViewModels
{
    using System.Windows;
    using System.Windows.Controls;
    using ObriNo.CarryMap.Client.Desktop.Views;
    using ObriNo.CarryMap.Client.Desktop.Resources.LocalResources;
    using AlravexGeodatabase = Alravex.eLiteMap.Geodatabase;
    using ObriNo.CarryMap.Client.Desktop.Extensions;
    using System.Windows.Threading;
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;

    internal sealed partial class CreateFeatureInLayerViewModel : ObjectsManipulationViewModel
    {
        private string _defaultPath;

        /// <summary>
        /// This is static, so name checks are serialized across every instance of this class, not
        /// only within one view model.
        /// </summary>
        private static object _checkNewLayerNameLocker = new object();

        public string DefaultPath
        {
            get
            {
                return _defaultPath;
            }
            set
            {
                _defaultPath = value;
            }
        }

        protected override void CheckNewLayerName(string layerName)
        {
            lock (_checkNewLayerNameLocker)
            {
                ValidateNewLayerName(layerName);
            }
        }

        /// <summary>
        /// Reads the names of the package's layers, which the new feature may go to.
        /// </summary>
        protected override Task SetGPKGLayers(string gpkgPath, CancellationToken token, bool _cached = false)
        {
            // The token is also passed to Task.Run, so if it is already cancelled the task ends
            // cancelled without opening the file.
            return Task.Run(() =>
            {
                using (var workspace = AlravexGeodatabase.GDAL.GDALWorkspace.Open(gpkgPath))
                {
                    // The token is checked after the open, so a cancel during opening leaves the
                    // cache as it was; the using block still closes the workspace.
                    token.ThrowIfCancellationRequested();
                    _cachedSelectedGPKGLayerNames = workspace.DatasetNames.Select(name => new LayerInfo { Name = name }).ToList();
                }
            }, token);
        }
    }
}
