/*
 * Exports chosen features of feature layers into a GeoPackage. The one-layer Show collects the
 * oids that pass the layer's definition query and hands them to the dictionary overload. That
 * overload asks for a file and opens the export window on a new view model. The constructor only
 * stores the path and pairs, and makes WriteLayers the export action that does the writing.
 */
using System.Collections.Generic;
using System.Linq;
using Alravex.eLiteMap.Carto;
using Alravex.eLiteMap.Geodatabase;
using Alravex.eLiteMap.Geodatabase.GDAL;
using Microsoft.Win32;
using ObriNo.CarryMap.Client.Desktop.Controls;
using ObriNo.CarryMap.Client.Desktop.Views;

namespace ObriNo.CarryMap.Client.Desktop.ViewModels
{
    /// <summary>
    /// Writes the given features of each layer to a GeoPackage, in a feature class of the layer's
    /// name.
    /// </summary>
    internal sealed partial class ExportGpkgViewModel
    {
        public ExportGpkgViewModel(string filePath, Dictionary<FeatureLayer, long[]> featureLayerOidPairs)
        {
            _filePath = filePath;
            _featureLayerOidPairs = featureLayerOidPairs;
            Title = Application.Current.Localization.GeoPackageLocalization.ToolTipForExport;
            ExportAction = WriteLayers;
        }

        /// <summary>
        /// Exports the features the layer shows (its definition query applied).
        /// </summary>
        public static void Show(FeatureLayer featureLayer)
        {
            var table = featureLayer.FeatureClass;
            // Only the OID field is read, since just the ids are kept; features filtered out by
            // the definition query are not exported.
            var oids = table.GetRows(featureLayer.DefinitionQuery, new[] { table.OIDFieldName }, false).Select(row => row.Oid.Value).ToArray();
            Show(new Dictionary<FeatureLayer, long[]> { { featureLayer, oids } });
        }

        /// <summary>
        /// Asks the package to write and exports the features into it, showing the export window.
        /// </summary>
        public static void Show(Dictionary<FeatureLayer, long[]> featureLayerOidPairs)
        {
            var dialog = new SaveFileDialog { Filter = SelectFileControl.IS_GPKG_STRING_FORMAT };
            // Cancelling the dialog ends here, so no window opens and nothing is written.
            if (dialog.ShowDialog() != true)
                return;
            var window = new ExportWindow { Owner = App.RootWindow, DataContext = new ExportGpkgViewModel(dialog.FileName, featureLayerOidPairs) };
            window.ShowDialog();
        }

        void WriteLayers()
        {
            using (var workspace = GDALWorkspace.Open(_filePath, "GPKG"))
            {
                foreach (var pair in _featureLayerOidPairs)
                {
                    var sourceClass = pair.Key.FeatureClass;
                    var name = (pair.Key.FeatureClassName as DatasetName)?.Name ?? pair.Key.Name;
                    // An existing class of that name is reused and the features are appended;
                    // otherwise one is created from the source's fields, geometry type, extent and
                    // M and Z flags.
                    using (var targetClass = workspace.OpenFeatureClass(name)
                        ?? workspace.CreateFeatureClass(name, sourceClass.Fields, sourceClass.GeometryType, sourceClass.Extent, sourceClass.HasMs, sourceClass.HasZs, false, true))
                    {
                        foreach (var oid in pair.Value)
                        {
                            var feature = sourceClass.GetFeature(oid);
                            // The OID and shape fields are left out, so the package assigns its
                            // own ids and the geometry goes under the target's shape field name.
                            var attributes = feature.AttributeNames
                                .Where(field => field != sourceClass.OIDFieldName && field != sourceClass.ShapeFieldName)
                                .ToDictionary(field => field, field => feature[field]);
                            attributes[targetClass.ShapeFieldName] = feature.Geometry;
                            targetClass.Insert(attributes, null);
                        }
                    }
                }
            }
        }
    }
}
