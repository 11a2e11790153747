/*
 * Holds a target file path and an array of long ids per feature layer; the get-only Title can be
 * set only in a constructor.
 */
using System.Collections.Generic;
using Alravex.eLiteMap.Carto;

namespace ObriNo.CarryMap.Client.Desktop.ViewModels
{
    internal sealed partial class ExportGpkgViewModel : BaseExportViewModel
    {
        private string _filePath;
        private Dictionary<FeatureLayer, long[]> _featureLayerOidPairs;

        public override string Title { get; }
    }
}
