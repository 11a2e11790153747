/*
 * Builds one row of the import dialog from a source feature class: the parent dialog, the class
 * name, the geometry type and the feature count as text.
 */
using Alravex.eLiteMap.Geometry;

namespace ObriNo.CarryMap.Client.Desktop.ViewModels
{
    internal sealed partial class ImportGpkgLayerViewModel
    {
        public ImportGpkgLayerViewModel(ImportGpkgViewModel parentViewModel, string featureClassName, GeometryType shapeType, string featureCount)
        {
            _parentViewModel = parentViewModel;
            _featureClassName = featureClassName;
            _shapeType = shapeType;
            _featureCount = featureCount;
        }
    }
}
