/*
 * Fills two layer caches used for copying objects: one from the GeoPackage layers of the other
 * loaded maps, and one from the feature classes of a newly chosen GeoPackage file. Process first
 * refreshes existing caches on background tasks and may return early through a reuse path.
 * Otherwise it walks the candidate layers, records the source layer as not created, and prepares
 * each other kept layer with UpdateCachedGPKGLayer. The first prepared layer sets
 * SelectedLayerToCopy (and, in the project pass, LayerSource), and an empty list finally switches
 * LayerSource to CreateNew.
 */
using Alravex.eLiteMap.Geodatabase;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace ObriNo.CarryMap.Client.Desktop.ViewModels
{
    internal sealed partial class CopySelectedObjectsViewModel : ObjectsManipulationViewModel
    {
        /// <summary>
        /// gpkgPath chooses the branch: it must equal CachedProjectGPKGPath for the project-layer
        /// pass, and it is the file opened when _isNewSelectedGPKG is set. _cached suppresses the
        /// project refresh and project pass, and stops the selected pass from changing
        /// SelectedLayerToCopy.
        /// </summary>
        public async Task Process(string gpkgPath, bool _cached, CancellationToken token)
        {
            try
            {
                // Each flag makes its assignment happen at most once per call, on the first layer
                // that gets prepared.
                var sourceSetToProject = false;
                var sourceSetToSelected = false;
                // Full path of the GeoPackage being copied from. A layer whose path equals it is
                // the source itself, so it is cached with IsCreated false instead of being
                // prepared.
                var gpkgFileName = Path.GetFullPath(this._geoPackageMapLayerViewModel.GeoPackage.FileName);
                var projectLayerItems = new List<LayerInfo>();

                // _cached blocks only this project refresh; the selected refresh below runs
                // whenever selected layers exist.
                if (this.IsLayoutUpdating && this.ProjectLayers.Any() && !_cached)
                {
                    await Task.Run(() => this.UpdateCachedAllLayoutGPKGLayerNames(token));
                }

                if (this.IsSelectedLayoutUpdating && this.SelectedLayers.Any())
                {
                    await Task.Run(() => this.UpdateCachedAllSelectedLayoutGPKGLayerNames(token));
                }

                // InvariantCulture comparison is case-sensitive, so a gpkgPath that differs from
                // CachedProjectGPKGPath only in letter case counts as a different path and the
                // project pass is skipped.
                var isPathInvariant = string.Equals(gpkgPath, this.CachedProjectGPKGPath, StringComparison.InvariantCulture);

                if (isPathInvariant && this.IsLayoutUpdating && !_cached)
                {
                    // If an earlier pass already cached the whole project and at least one entry
                    // was prepared, the cached entries are reused and the method returns before
                    // the empty-list reset below.
                    if (this._isAllCachedProjectGPKG && this._cachedProjectGPKGLayerNames.Any(cachedLayer => cachedLayer.IsCreated))
                    {
                        await Task.Run(() => this.AddAllProjectGPKGLayerNames(token));
                        return;
                    }

                    // Lấy toàn bộ bản đồ trong tất cả MapsLoaded của MapContext
                    projectLayerItems = ServiceProvider.EnterpriseContext.ArchiveContext.MapContext.MapsLoaded
                        .Reverse()
                        .Where(mapParameter => !mapParameter.Id.Equals(this.LayoutId))
                        .Select(mapParameter => mapParameter.GPKGLayer)
                        .ToList();
                }

                // This full-map shortcut is taken only outside layout updating, when no new file
                // is pending and the selected cache already holds a prepared layer; it also
                // returns early.
                if (!this.IsLayoutUpdating && !this._isNewSelectedGPKG && this.IsFullMapUpdate && this._cachedSelectedGPKGLayerNames.Any(cachedLayer => cachedLayer.IsCreated))
                {
                    await Task.Run(() => this.UpdateCachedFullMapLayerNames(token));
                    return;
                }

                if (isPathInvariant && this.IsLayoutUpdating && !_cached)
                {
                    if (projectLayerItems.Any())
                    {
                        foreach (var projectLayer in projectLayerItems)
                        {
                            // A cancellation here is caught by the handler below, leaving the
                            // entries added so far in the cache.
                            if (token.IsCancellationRequested) token.ThrowIfCancellationRequested();
                            if (string.Equals(gpkgFileName, projectLayer.GPKGPath, StringComparison.InvariantCulture))
                            {
                                this._cachedProjectGPKGLayerNames.Add(new LayerInfo
                                {
                                    Id = projectLayer.Id,
                                    GPKGPath = projectLayer.GPKGPath,
                                    Name = projectLayer.Name,
                                    IsCreated = false
                                });
                                continue;
                            }

                            var cachedGPKGLayer = new LayerInfo
                            {
                                Id = projectLayer.Id,
                                GPKGPath = projectLayer.GPKGPath,
                                Name = projectLayer.Name,
                                IsCreated = true
                            };
                            // Each layer is prepared on a background task and awaited before the
                            // next one starts, so layers are handled one at a time in list order.
                            await Task.Run(() => this.UpdateCachedGPKGLayer(cachedGPKGLayer, token));
                            this._cachedProjectGPKGLayerNames.Add(cachedGPKGLayer);

                            if (token.IsCancellationRequested) token.ThrowIfCancellationRequested();
                            if (!sourceSetToProject && this.LayerSource != LayerSourceEnum.Select)
                            {
                                this.LayerSource = LayerSourceEnum.Select;
                                sourceSetToProject = true;
                            }
                            if (!sourceSetToSelected)
                            {
                                sourceSetToSelected = true;
                                // Takes the first entry of ProjectLayers, not the layer just
                                // prepared.
                                this.SelectedLayerToCopy = this.ProjectLayers.First();
                            }
                        }
                        // Marks the project cache complete, so the next matching call takes the
                        // reuse path above.
                        this._isAllCachedProjectGPKG = true;
                    }
                }
                else if (this._isNewSelectedGPKG)
                {
                    using (var geodatabase = Geodatabase.OpenWorkspace(gpkgPath, false, false, false))
                    {
                        if (this._isNewSelectedGPKG)
                        {
                            // Rebuilding starts from an empty list, and IsSelectedGPKGLoaded stays
                            // false until every class name has been processed.
                            this._cachedSelectedGPKGLayerNames.Clear();
                            this.IsSelectedGPKGLoaded = false;
                        }

                        // The prefix is built from gpkgPath and the directory separator, then
                        // combined with each class name for comparison against the source file
                        // path.
                        var basePath = string.Format(ResourceLoader.GetCachedString(48611), gpkgPath, Path.DirectorySeparatorChar, ResourceLoader.GetCachedString(48590));
                        var currentLayerNames = geodatabase.GetClassNames();
                        foreach (var layerName in currentLayerNames)
                        {
                            if (token.IsCancellationRequested) token.ThrowIfCancellationRequested();
                            if (string.Equals(gpkgFileName, Path.Combine(basePath, layerName), StringComparison.InvariantCulture))
                            {
                                this._cachedSelectedGPKGLayerNames.Add(new LayerInfo
                                {
                                    Id = layerName,
                                    IsCreated = false
                                });
                                continue;
                            }

                            // Classes that are not feature classes, or whose geometry type differs
                            // from the ancestor layer's feature class, are skipped and never
                            // cached.
                            var layerFeatureClass = geodatabase.OpenFeatureClass(layerName) as FeatureClass;
                            if (layerFeatureClass == null
                                || layerFeatureClass.GeometryType != this._geoPackageMapLayerViewModel.AncestorLayer.FeatureClass.GeometryType) continue;

                            if (token.IsCancellationRequested) token.ThrowIfCancellationRequested();
                            var cachedGPKGLayer = new LayerInfo
                            {
                                Id = layerFeatureClass.GetDBFileFriendlyAlias(),
                                IsCreated = true
                            };
                            await Task.Run(() => this.UpdateCachedGPKGLayer(cachedGPKGLayer, token));
                            this._cachedSelectedGPKGLayerNames.Add(cachedGPKGLayer);

                            if (!sourceSetToSelected && !_cached)
                            {
                                sourceSetToSelected = true;
                                this.SelectedLayerToCopy = this.SelectedLayers.First();
                            }
                        }
                    }
                    // Reached only after the workspace has been disposed and the loop has finished
                    // without cancellation or error.
                    this._isNewSelectedGPKG = false;
                    this.IsSelectedGPKGLoaded = true;
                }

                // Reset lại nguồn tạo lớp bản đồ nếu danh sách lớp bản đồ hiện tại là rỗng (trường hợp cả 2 tạo lớp bản đồ không tồn tại)
                if ((this.IsLayoutUpdating && !this.ProjectLayers.Any()) ||
                    (this.IsSelectedLayoutUpdating && !this.SelectedLayers.Any())
                )
                {
                    this.LayerSource = LayerSourceEnum.CreateNew;
                }
            }
            catch (OperationCanceledException)
            {
            }
            catch (Exception exc)
            {
                // The exception is not rethrown, so callers see normal completion even when the
                // caches hold only part of their entries.
                CarryMapLogger.Error(exc);
            }
        }
    }
}
