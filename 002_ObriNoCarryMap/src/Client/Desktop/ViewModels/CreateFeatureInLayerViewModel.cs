namespace ObriNo.CarryMap.Client.Desktop.ViewModels
{
    using System.Windows;
    using System.Windows.Controls;
    using ObriNo.CarryMap.Client.Desktop.Views;
    using ObriNo.CarryMap.Client.Desktop.Resources.LocalResources;
    using ObriNo.CarryMap.Engine.Geometry;
    using ObriNo.CarryMap.Client.Desktop.Common;
    using ObriNo.CarryMap.Client.Desktop.Locator;
    using AlravexGeodatabase = Alravex.eLiteMap.Geodatabase;
    using ObriNo.CarryMap.Client.Desktop.Extensions;
    using ObriNo.CarryMap.Engine.Carto.ResourceMaps;
    using System.Windows.Threading;

    internal sealed partial class CreateFeatureInLayerViewModel : ObjectsManipulationViewModel
    {
        private string _defaultPath;

        /// <summary>
        /// Static, so a single lock object is shared by every instance when checking new layer
        /// names.
        /// </summary>
        private static object _checkNewLayerNameLocker;

        /// <summary>
        /// The setter only stores the value and raises no change notification.
        /// </summary>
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
    }
}
