using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Alravex.eLiteMap.Geodatabase;
using Alravex.eLiteMap.Geodatabase.GDAL;
using CM.WpfApplication.Common;
using ObriNo.CarryMap.Client.Desktop.Tools;

namespace ObriNo.CarryMap.Client.Desktop.ViewModels
{
    /// <summary>
    /// Reads the layers of the source package and copies the chosen ones into the target package,
    /// each into a new feature class or into an existing one of the same geometry.
    /// </summary>
    internal sealed partial class ImportGpkgViewModel
    {
        public ImportGpkgViewModel(string inputGpkgFilePath, string outputGpkgFilePath, ImportLayerType importType, ImportType importMode = ViewModels.ImportType.Save)
        {
            _inputGpkgFilePath = inputGpkgFilePath;
            _outputGpkgFilePath = outputGpkgFilePath;
            _importType = importType;
            ImportMode = importMode;
            _importCommand = new RelayCommand(async _ => await Import(), _ => ImportEnabled && !IsImporting);
            _cancelCommand = new DelegateCommand(Cancel);
            ImportGpkgProgressorViewModel = new ImportGpkgProgressorViewModel();
            LoadLayers();
        }

        /// <summary>
        /// How the features reach an existing class: Update replaces the features of the same
        /// FEATURE_GUID, the others are added.
        /// </summary>
        public ImportType ImportMode { get; }

        /// <summary>
        /// Raised after an import with the package and the names of the classes written.
        /// </summary>
        public event Action<string, IEnumerable<string>> Imported;

        void LoadLayers()
        {
            using (var source = GDALWorkspace.Open(_inputGpkgFilePath))
            using (var target = GDALWorkspace.Open(_outputGpkgFilePath))
            {
                TargetFeatureClasses = new List<Tuple<Alravex.eLiteMap.Geometry.GeometryType, string>>();
                foreach (var name in target.DatasetNames)
                {
                    using (var featureClass = target.OpenFeatureClass(name))
                    {
                        if (featureClass != null)
                            TargetFeatureClasses.Add(Tuple.Create(featureClass.GeometryType, name));
                    }
                }
                foreach (var name in source.DatasetNames)
                {
                    using (var featureClass = source.OpenFeatureClass(name))
                    {
                        if (featureClass == null)
                            continue;
                        var targets = TargetFeatureClasses.Where(t => t.Item1 == featureClass.GeometryType).Select(t => t.Item2).ToList();
                        _sourceLayers.Add(new ImportGpkgLayerViewModel(this, name, featureClass.GeometryType, featureClass.GetRowCount(new QueryFilter()).ToString())
                        {
                            TargetFeatureClasses = new ObservableCollection<string>(targets),
                            CreateNew = targets.Count == 0
                        });
                    }
                }
            }
        }

        async Task Import()
        {
            var layers = (AllCreateNew ? _sourceLayers : SelectedItems.Cast<ImportGpkgLayerViewModel>()).ToList();
            _cancellationTokenSource = new CancellationTokenSource();
            var token = _cancellationTokenSource.Token;
            var progressor = ImportGpkgProgressorViewModel;
            progressor.LayersCount = layers.Count;
            progressor.ShowProgressBar = true;
            IsImporting = true;
            var written = new List<string>();
            try
            {
                await Task.Run(() =>
                {
                    using (var source = GDALWorkspace.Open(_inputGpkgFilePath))
                    using (var target = GDALWorkspace.Open(_outputGpkgFilePath))
                    {
                        foreach (var layer in layers)
                        {
                            token.ThrowIfCancellationRequested();
                            progressor.CurrentLayer++;
                            progressor.StepName = layer.FeatureClassName;
                            var targetName = layer.CreateNew ? layer.FeatureClassName : layer.TargetFeatureClassName;
                            using (var sourceClass = source.OpenFeatureClass(layer.FeatureClassName))
                            using (var targetClass = layer.CreateNew
                                ? target.CreateFeatureClass(targetName, sourceClass.Fields, sourceClass.GeometryType, sourceClass.Extent, sourceClass.HasMs, sourceClass.HasZs, false, true)
                                : target.OpenFeatureClass(targetName))
                            {
                                CopyFeatures(sourceClass, targetClass, token);
                            }
                            written.Add(targetName);
                        }
                    }
                }, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                IsImporting = false;
                progressor.IsFinished = true;
                _cancellationTokenSource = null;
            }
            if (written.Count > 0 && IsAddToProject)
                Imported?.Invoke(_outputGpkgFilePath, written);
        }

        void CopyFeatures(FeatureClass sourceClass, FeatureClass targetClass, CancellationToken token)
        {
            var progressor = ImportGpkgProgressorViewModel;
            var targetFields = new HashSet<string>(targetClass.Fields.Select(field => field.Name), StringComparer.OrdinalIgnoreCase);
            var update = ImportMode == ViewModels.ImportType.Update && targetFields.Contains(FieldTool.FEATURE_GUID);
            progressor.FeaturesCount = (int)sourceClass.GetRowCount(new QueryFilter());
            progressor.CurrentFeature = 0;
            foreach (var feature in sourceClass.GetFeatures(null, null, false))
            {
                token.ThrowIfCancellationRequested();
                var attributes = feature.AttributeNames
                    .Where(name => name != sourceClass.OIDFieldName && name != sourceClass.ShapeFieldName && targetFields.Contains(name))
                    .ToDictionary(name => name, name => feature[name]);
                attributes[targetClass.ShapeFieldName] = feature.Geometry;
                if (update)
                    targetClass.InsertOrUpdate(new[] { FieldTool.FEATURE_GUID }, attributes, null);
                else
                    targetClass.Insert(attributes, null);
                progressor.NextFeature();
            }
        }

        void Cancel()
        {
            _isCanceled = true;
            _cancellationTokenSource?.Cancel();
        }
    }
}
