using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Alravex.eLiteMap.Rendering;
using ObriNo.CarryMap.Adapters.CMF;
using ObriNo.CarryMap.Adapters.Common.Carto;
using ObriNo.CarryMap.Client.Desktop.Adapters;
using ObriNo.CarryMap.Client.Desktop.Common;
using ObriNo.CarryMap.Client.Desktop.Controls;
using ObriNo.CarryMap.Client.Desktop.Project;
using ObriNo.CarryMap.Engine.Carto;
using ObriNo.CarryMap.Engine.Common.Source;
using ObriNo.CarryMap.Engine.MVVM.Commands;
using ObriNo.CarryMap.Engine.Project;
using SourceType = ObriNo.CarryMap.Client.Desktop.Models.ContentModel.ExchangeProject.SourceType;

namespace ObriNo.CarryMap.Client.Desktop.ViewModels
{
    /// <summary>
    /// Opening maps and projects: each file goes to the first adapter that takes it, its map to
    /// the root map and the map view, and the project it belongs to to the recents.
    /// </summary>
    internal sealed partial class MapsViewModel
    {
        private readonly IAdapter[] _adapters = { new CmfAdapter(), new GpkgAdapter() };
        private IRelayCommand<DropFilesCommandParameter> _dropFilesCommand;

        /// <summary>
        /// Files dropped on the map view are opened as if chosen in the open view.
        /// </summary>
        public IRelayCommand<DropFilesCommandParameter> DropFilesCommand => _dropFilesCommand ?? (_dropFilesCommand = RelayCommand.Create<DropFilesCommandParameter>(async parameter => await OpenFilesAsync(parameter.Files)));

        /// <summary>
        /// Opens *.cmproj projects and map files. Maps opened on their own join the current
        /// project, or a new one named after the first map, which is written to the projects folder.
        /// </summary>
        public async Task OpenFilesAsync(IEnumerable<string> files)
        {
            foreach (var file in files)
            {
                if (string.Equals(Path.GetExtension(file), SourceExtension.CMPROJ_EXTENTION, StringComparison.OrdinalIgnoreCase))
                {
                    await OpenProjectAsync(file);
                    continue;
                }
                var sourceInfo = new SourceExtension.SourceInfo(file, SourceExtension.GetSourceType(file));
                // The project is there before the map opens, so the map opens as a project's map.
                var project = CarryProject.Current ?? (CarryProject.Current = new CMProject { Uid = Guid.NewGuid(), Layers = new List<StoredLayer>() });
                var map = await OpenMapAsync(sourceInfo);
                if (map == null)
                    continue;
                var name = Path.GetFileNameWithoutExtension(file);
                if (project.FilePath == null)
                {
                    // An earlier project of the map's name keeps its file; the new one is numbered.
                    var fileName = name;
                    for (var number = 2; File.Exists(Path.Combine(UserFiles.ProjectsFolder, fileName + SourceExtension.CMPROJ_EXTENTION)); number++)
                        fileName = $"{name} ({number})";
                    project.FilePath = Path.Combine(UserFiles.ProjectsFolder, fileName + SourceExtension.CMPROJ_EXTENTION);
                }
                if (project.Layers == null)
                    project.Layers = new List<StoredLayer>();
                project.Layers.Add(new StoredLayer { Name = name, Source = file, IsVisible = true, Uid = map.Uid, UidString = map.Uid.ToString() });
                project.Save(project.FilePath);
                await AppViewModel.Instance.RecentsViewModel.AddAsync(project, sourceInfo.SourceType);
            }
        }

        /// <summary>
        /// Closes the maps open before, makes the project current and opens the maps it names; one
        /// that does not open stays listed as a stored map. The entries of single layers (those
        /// with an id) are no maps: the legend puts their filters back onto the layers.
        /// </summary>
        public async Task OpenProjectAsync(string filePath)
        {
            var project = CMProject.Load(filePath);
            await CloseMapsAsync();
            CarryProject.Current = project;
            var layers = project.Layers ?? new List<StoredLayer>();
            foreach (var layer in layers.Where(layer => layer.Id == null))
            {
                if (await OpenMapAsync(new SourceExtension.SourceInfo(layer.Source, SourceExtension.GetSourceType(layer.Source))) == null)
                    await AddMapAsync(new StoredMap(layer));
            }
            await RootMapViewModel.SelectStoredBaseMap(project.BaseMap);
            await AppViewModel.Instance.RecentsViewModel.AddAsync(project, layers.Select(layer => SourceExtension.GetSourceType(layer.Source)).FirstOrDefault());
        }

        /// <summary>
        /// Takes the open maps off the map view, the legend and the root map, and the adapters
        /// forget them; the basemap stays.
        /// </summary>
        private Task CloseMapsAsync()
        {
            return _mapsLock.RunAsync(() =>
            {
                foreach (var renderer in _rendererMaps?.Keys ?? Enumerable.Empty<DynamicMapRenderer>())
                    MapViewLightApi?.RemoveRenderer(renderer);
                _rendererMaps?.Clear();
                _maps.Clear();
                foreach (var adapter in _adapters)
                    adapter.Reset();
                RootMapViewModel.RemoveSourceMaps();
                MapViewLightApi?.Refresh();
                return Task.FromResult(0);
            });
        }

        /// <summary>
        /// The map of the first adapter that takes the source; null when none does or the
        /// adapter opens none (for example a protected map left closed).
        /// </summary>
        private async Task<IMap> OpenMapAsync(ISourceInfo sourceInfo)
        {
            foreach (var adapter in _adapters)
            {
                if (!await adapter.IsAppropriate(sourceInfo))
                    continue;
                var map = await adapter.GetMap(sourceInfo);
                if (map != null)
                    await AddMapAsync(map);
                return map;
            }
            return null;
        }

        /// <summary>
        /// The map goes to the list of maps and the root map; its engine map, if it has one, gets a
        /// renderer on the map view, which is started on the first map.
        /// </summary>
        private Task AddMapAsync(IMap map)
        {
            return _mapsLock.RunAsync(async () =>
            {
                _maps.Add(map);
                var engineMap = map is IMapProvider provider ? await provider.GetMap() : null;
                RootMapViewModel.AddSourceMap(map, engineMap);
                if (engineMap == null || MapViewLightApi == null)
                    return;
                if (!RootMapViewModel.IsInit)
                    RootMapViewModel.Init(MapViewLightApi);
                var renderer = new DynamicMapRenderer(MapViewLightApi.NativeMapView);
                renderer.AddMap(engineMap);
                (_rendererMaps ?? (_rendererMaps = new Dictionary<DynamicMapRenderer, Alravex.eLiteMap.Carto.Map>())).Add(renderer, engineMap);
                MapViewLightApi.AddRenderer(renderer, RendererInfo.StartPriority);
                MapViewLightApi.Refresh();
            });
        }
    }
}
