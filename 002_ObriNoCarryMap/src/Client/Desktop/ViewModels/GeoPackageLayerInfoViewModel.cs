using System.Collections.Generic;
using Alravex.eLiteMap.Geodatabase;
using Alravex.eLiteMap.Geometry;

namespace ObriNo.CarryMap.Client.Desktop.ViewModels
{
    /// <summary>
    /// One layer of a GeoPackage offered in the add window: its name, geometry type and whether it
    /// is chosen.
    /// </summary>
    public class GeoPackageLayerInfoViewModel : AppViewModelBase
    {
        bool _isSelected;

        public string Name { get; set; }

        public GeometryType GeometryType { get; set; }

        public bool IsSelected { get => _isSelected; set => SetProperty(ref _isSelected, value); }

        /// <summary>
        /// The feature classes of the package, each with its geometry type; other datasets are left out.
        /// </summary>
        public static List<GeoPackageLayerInfoViewModel> Read(Workspace workspace)
        {
            var layers = new List<GeoPackageLayerInfoViewModel>();
            foreach (var name in workspace.DatasetNames)
            {
                using (var featureClass = workspace.OpenFeatureClass(name))
                {
                    if (featureClass != null)
                        layers.Add(new GeoPackageLayerInfoViewModel { Name = name, GeometryType = featureClass.GeometryType });
                }
            }
            return layers;
        }
    }
}
