/*
 * Reads which of the named layers in a source GeoPackage can be imported, pairs each with target
 * classes of the same geometry, and later copies the chosen layers' features on a worker task.
 * LoadLayers runs once from the constructor and fills the layer rows. Import opens both packages
 * again, creates or opens one target class per layer, and passes each pair to CopyFeatures. A
 * shared CancellationTokenSource lets Cancel stop the copy between layers or between features, and
 * the progress view model is updated along the way. When the task ends, Imported may report the
 * classes that were finished.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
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
        /// <summary>
        /// Both packages are opened right away to fill the layer rows, so both paths must name
        /// readable GeoPackages. importMode defaults to Save, which only inserts.
        /// </summary>
        public ImportGpkgViewModel(string inputGpkgFilePath, string outputGpkgFilePath, ImportLayerType importType, ICollection<string> layerNames, ImportType importMode = ViewModels.ImportType.Save)
        {
            _inputGpkgFilePath = inputGpkgFilePath;
            _outputGpkgFilePath = outputGpkgFilePath;
            _importType = importType;
            _importMode = importMode;
            // Import can start only while ImportEnabled holds and no import is running, so the
            // command is disabled during a copy.
            _importCommand = new RelayCommand(async _ => await Import(), _ => ImportEnabled && !IsImporting);
            _cancelCommand = new DelegateCommand(Cancel);
            ImportGpkgProgressorViewModel = new ImportGpkgProgressorViewModel();
            LoadLayers(layerNames);
        }

        ImportType _importMode;

        /// <summary>
        /// How the features reach an existing class: Save adds them; Update replaces the features
        /// with the same value in the layer's ID field and adds the others; Merge fills the empty
        /// fields of those features and adds the others.
        /// </summary>
        public ImportType ImportMode { get => _importMode; set { _importMode = value; NotifyPropertyChanged(nameof(ImportMode)); } }

        /// <summary>
        /// Raised after an import with the package and the names of the classes written.
        /// </summary>
        public event Action<string, IEnumerable<string>> Imported;

        /// <summary>
        /// Every target feature class is collected with its geometry first. A row is then built for
        /// each source feature class whose name is in layerNames. Datasets that do not open as
        /// feature classes are skipped on both sides.
        /// </summary>
        void LoadLayers(ICollection<string> layerNames)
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
                        if (featureClass == null || !layerNames.Contains(name))
                            continue;
                        // Only target classes of the same geometry are offered. A layer with none,
                        // such as a polygon layer when the target holds only points, starts with
                        // CreateNew set.
                        var targets = TargetFeatureClasses.Where(t => t.Item1 == featureClass.GeometryType).Select(t => t.Item2).ToList();
                        // The OID and shape fields are left out, so Fields lists only plain
                        // attributes that can serve as the ID.
                        var fields = featureClass.Fields.Select(field => field.Name).Where(field => field != featureClass.OIDFieldName && field != featureClass.ShapeFieldName).ToList();
                        // The feature count is kept as text. IdFieldName starts as
                        // FieldTool.FEATURE_GUID only when the source has that field; otherwise it
                        // is null, which makes CopyFeatures insert plainly.
                        _sourceLayers.Add(new ImportGpkgLayerViewModel(this, name, featureClass.GeometryType, featureClass.GetRowCount(new QueryFilter()).ToString())
                        {
                            TargetFeatureClasses = new ObservableCollection<string>(targets),
                            CreateNew = targets.Count == 0,
                            Fields = fields,
                            IdFieldName = fields.Contains(FieldTool.FEATURE_GUID) ? FieldTool.FEATURE_GUID : null
                        });
                    }
                }
            }
        }

        /// <summary>
        /// Copies the chosen layers one after another on a worker task. A cancel ends the loop
        /// quietly, and layers finished before it still count as written.
        /// </summary>
        async Task Import()
        {
            // With AllCreateNew every loaded layer is imported; otherwise only the rows selected
            // in the dialog are.
            var layers = (AllCreateNew ? _sourceLayers : SelectedItems.Cast<ImportGpkgLayerViewModel>()).ToList();
            // The source is kept in a field so Cancel can reach it while the task runs.
            _cancellationTokenSource = new CancellationTokenSource();
            var token = _cancellationTokenSource.Token;
            var progressor = ImportGpkgProgressorViewModel;
            progressor.LayersCount = layers.Count;
            progressor.ShowProgressBar = true;
            IsImporting = true;
            var written = new List<string>();
            try
            {
                // Both packages are reopened inside the task, because the workspaces used by
                // LoadLayers were disposed when it returned.
                await Task.Run(() =>
                {
                    using (var source = GDALWorkspace.Open(_inputGpkgFilePath))
                    using (var target = GDALWorkspace.Open(_outputGpkgFilePath))
                    {
                        foreach (var layer in layers)
                        {
                            // Cancellation is checked here before each layer, and in CopyFeatures
                            // before each feature.
                            token.ThrowIfCancellationRequested();
                            progressor.CurrentLayer++;
                            progressor.StepName = layer.FeatureClassName;
                            // A new class takes the source layer's name; otherwise the features go
                            // to the class picked for the layer.
                            var targetName = layer.CreateNew ? layer.FeatureClassName : layer.TargetFeatureClassName;
                            using (var sourceClass = source.OpenFeatureClass(layer.FeatureClassName))
                            using (var targetClass = layer.CreateNew
                                ? target.CreateFeatureClass(targetName, sourceClass.Fields, sourceClass.GeometryType, sourceClass.Extent, sourceClass.HasMs, sourceClass.HasZs, false, true)
                                : target.OpenFeatureClass(targetName))
                            {
                                CopyFeatures(sourceClass, targetClass, layer.IdFieldName, token);
                            }
                            // Reached only after the whole layer has been copied, so a layer
                            // stopped midway by a cancel is left out of written.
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
                // Runs on success, on cancel and on failure alike, so the progress view ends and
                // Cancel no longer has a source to signal.
                IsImporting = false;
                progressor.IsFinished = true;
                _cancellationTokenSource = null;
            }
            // This fires after a cancel too. For example, with three layers and a cancel during
            // the third, the first two are reported.
            if (written.Count > 0 && IsAddToProject)
                Imported?.Invoke(_outputGpkgFilePath, written);
        }

        /// <summary>
        /// Copies each source feature into targetClass under the current ImportMode. Fields are
        /// matched by name ignoring case, and IDs are compared as invariant text.
        /// </summary>
        void CopyFeatures(FeatureClass sourceClass, FeatureClass targetClass, string idFieldName, CancellationToken token)
        {
            var progressor = ImportGpkgProgressorViewModel;
            // A source field reaches the target field of the same name in any case, under the target's spelling.
            var targetFields = targetClass.Fields.Select(field => field.Name).ToDictionary(name => name, StringComparer.OrdinalIgnoreCase);
            // Matching by ID needs Update or Merge, an ID field on the layer, and a field of that
            // name in the target. If any of these is missing, every feature is inserted as in
            // Save.
            var byId = ImportMode != ViewModels.ImportType.Save && idFieldName != null && targetFields.ContainsKey(idFieldName);
            // The target's own spelling is kept, for example 'Code' in the layer against 'CODE' in
            // the target.
            var targetIdFieldName = byId ? targetFields[idFieldName] : null;
            // Merge reads the features already in the class once, by the value of their ID field.
            var existing = byId && ImportMode == ViewModels.ImportType.Merge
                ? targetClass.GetFeatures(null, null, false).Where(target => !IsEmpty(target[targetIdFieldName])).ToLookup(target => Convert.ToString(target[targetIdFieldName], CultureInfo.InvariantCulture))
                : null;
            // The total for the progress bar is a row count taken before the loop.
            progressor.FeaturesCount = (int)sourceClass.GetRowCount(new QueryFilter());
            progressor.CurrentFeature = 0;
            foreach (var feature in sourceClass.GetFeatures(null, null, false))
            {
                token.ThrowIfCancellationRequested();
                // Keeps the attributes the target also has, minus OID and shape, keyed by the
                // target's spelling. Source fields the target lacks are dropped.
                var attributes = feature.AttributeNames
                    .Where(name => name != sourceClass.OIDFieldName && name != sourceClass.ShapeFieldName && targetFields.ContainsKey(name))
                    .ToDictionary(name => targetFields[name], name => feature[name]);
                // The geometry is written under the target's shape field name, whatever the source
                // calls its own.
                attributes[targetClass.ShapeFieldName] = feature.Geometry;
                // A null or DBNull ID converts to an empty string. Empty IDs never enter existing,
                // so under Merge such a feature is always inserted.
                var id = byId ? Convert.ToString(feature[idFieldName], CultureInfo.InvariantCulture) : null;
                // The lookup was built before the loop, so features inserted by this copy are
                // never merge targets. Two source features with the same new ID are both inserted.
                if (existing != null && existing.Contains(id))
                {
                    foreach (var match in existing[id])
                    {
                        // For each existing feature with that ID, only the keys whose current
                        // value is empty are written. For example, a source of {Name: 'A', Type:
                        // 'B'} against a match of {Name: '', Type: 'C'} sets only Name to 'A'.
                        var empty = attributes.Where(attribute => IsEmpty(match[attribute.Key])).ToDictionary(attribute => attribute.Key, attribute => attribute.Value);
                        if (empty.Count > 0)
                            targetClass.Update(match.Oid.Value, empty, null);
                    }
                }
                else if (byId && ImportMode == ViewModels.ImportType.Update)
                    targetClass.InsertOrUpdate(new[] { targetIdFieldName }, attributes, null);
                else
                    targetClass.Insert(attributes, null);
                // The feature is counted after an insert, an update or a merge alike.
                progressor.NextFeature();
            }
        }

        /// <summary>
        /// Null, DBNull and an empty string count as empty; a whitespace string or zero does not.
        /// </summary>
        static bool IsEmpty(object value) => value == null || value is DBNull || value as string == string.Empty;

        /// <summary>
        /// Before an import starts there is no source, so only the flag is set. During an import,
        /// the token stops the copy at its next check.
        /// </summary>
        void Cancel()
        {
            _isCanceled = true;
            _cancellationTokenSource?.Cancel();
        }
    }
}
