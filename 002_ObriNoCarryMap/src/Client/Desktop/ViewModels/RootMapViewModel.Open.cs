using System.Collections.Generic;
using System.Linq;
using Alravex.eLiteMap.Carto;
using CM.WpfApplication.Common;
using ObriNo.CarryMap.Adapters.Common.Carto;
using ObriNo.CarryMap.Adapters.Domain.Feature;
using ObriNo.CarryMap.Client.Desktop.Views;
using ObriNo.CarryMap.Engine.Carto;
using ObriNo.CarryMap.Engine.Project;

namespace ObriNo.CarryMap.Client.Desktop.ViewModels
{
    /// <summary>
    /// The maps opened from files: the source maps the legend lists, the one the view shows, and
    /// the card of a CarryMap map.
    /// </summary>
    internal sealed partial class RootMapViewModel
    {
        /// <summary>
        /// Creates the map info command; called once when the root map is built.
        /// </summary>
        private void InitOpenCommands()
        {
            _openMapInfoCommand = new RelayCommand(_ => OpenMapInfo(), _ => ActiveMapProvider != null);
        }

        /// <summary>
        /// The opened maps in the order they were opened.
        /// </summary>
        public IEnumerable<IMap> SourceMaps => _sourceMaps;

        /// <summary>
        /// The catalog the shown map comes from; null for maps that are not CarryMap maps.
        /// </summary>
        public ICmfCoreMapProvider ActiveMapProvider => _sourceMaps.OfType<ICmfCoreMapProvider>().LastOrDefault(provider => provider.Map == ActiveMapViewModel?.ActiveMap);

        /// <summary>
        /// Adds an opened map; one that brings an engine map becomes the map the view shows and a
        /// core map that identify and search read (a GeoPackage's features can be edited), and its
        /// graphic notes are drawn.
        /// </summary>
        public void AddSourceMap(IMap map, Map engineMap)
        {
            _sourceMaps.Add(map);
            if (engineMap != null)
            {
                // The core map comes first, so the legend lists it when the shown map changes.
                _coreMaps.Add(new CoreMapHost(map, engineMap, map is GpkgMap));
                ActiveMapViewModel = new MapViewModel(MapViewLightApiModel) { ActiveMap = engineMap, IsProject = CarryProject.Current != null };
                EnsureGraphicNotes();
            }
            NotifyChanged(nameof(SourceMaps));
        }

        /// <summary>
        /// Takes the opened maps off the root map and the legend and closes them, and their notes
        /// off the view; the basemap stays, and the next map opened starts the view again.
        /// </summary>
        public void RemoveSourceMaps()
        {
            _sourceMaps.ForEach(map => map.Dispose());
            _sourceMaps.Clear();
            foreach (var host in _coreMaps.OfType<CoreMapHost>().ToArray())
                _coreMaps.Remove(host);
            ActiveMapViewModel = null;
            SelectedItems = null;
            IsInit = false;
            // Their notes go with them.
            _graphicNoteViewModel?.Dispose();
            _graphicNoteViewModel = null;
            NotifyChanged(nameof(GraphicNoteViewModel));
            NotifyChanged(nameof(SourceMaps));
        }

        public void OpenMapInfo()
        {
            var provider = ActiveMapProvider;
            if (provider == null)
                return;
            var window = new MapInfoWindow { Owner = App.RootWindow, DataContext = new MapInfoViewModel(provider) };
            window.ShowDialog();
        }
    }
}
