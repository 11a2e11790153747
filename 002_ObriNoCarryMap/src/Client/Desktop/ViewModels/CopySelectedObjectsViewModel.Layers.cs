using System.Threading;
using System.Threading.Tasks;

namespace ObriNo.CarryMap.Client.Desktop.ViewModels
{
    internal sealed partial class CopySelectedObjectsViewModel
    {
        protected override void CheckNewLayerName(string layerName)
        {
            ValidateNewLayerName(layerName);
        }

        /// <summary>
        /// The layers a package offers for the copy are read by Process.
        /// </summary>
        protected override Task SetGPKGLayers(string gpkgPath, CancellationToken token, bool _cached = false)
        {
            return Process(gpkgPath, _cached, token);
        }
    }
}
