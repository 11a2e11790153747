/*
 * Builds an empty root map: the core and opened map collections, the search, legend and identify
 * tabs with search selected, then each feature's commands and tools in turn.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using ObriNo.CarryMap.Client.Desktop.Controls;
using ObriNo.CarryMap.Client.Desktop.Models;
using ObriNo.CarryMap.Engine.Carto;

namespace ObriNo.CarryMap.Client.Desktop.ViewModels
{
    internal sealed partial class RootMapViewModel
    {
        /// <summary>
        /// An empty root map: no basemap and no opened maps yet; the tabs of the left panel are
        /// search, legend and identify.
        /// </summary>
        public RootMapViewModel(MapViewLightApiModel mapViewLightApiModel) : base(mapViewLightApiModel)
        {
            _coreMaps = new ObservableCollection<IMapParameters>();
            // Hooked before any map is added, so every later add or remove resets RootMap to the
            // first core map.
            _coreMaps.CollectionChanged += OnCoreMapsChanged;
            _sourceMaps = new List<IMap>();

            _rootSearchViewModel = new RootSearchViewModel(this, mapViewLightApiModel);
            _rootLegendViewModel = new RootLegendViewModel();
            _identifyTab = new IdentifyTab();
            _tabItems = new List<ITabViewModel> { _rootSearchViewModel, _rootLegendViewModel, _identifyTab };
            _selectedTabItem = _rootSearchViewModel;

            // These run after the tabs exist, because InitLegendCommands hands this root map to
            // the legend view model made above.
            InitOpenCommands();
            InitBasemapCommands();
            InitBookmarkCommands();
            InitLegendCommands();
            InitMapTools();
            InitGps();
            InitIdentify();
        }
    }
}
