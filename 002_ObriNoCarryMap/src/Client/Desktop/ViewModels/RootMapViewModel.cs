/*
 * Holds the state and bindable surface of the root map pane: the chosen base map, the list of core
 * maps, flags derived from the layer selection, freehand editing fields, child tab view models and
 * command fields. The SelectedBaseMap setter does most of the work. Under an async lock it checks
 * the change is allowed and asks about unit changes, saves the project XML if needed, and swaps
 * the old base map for the new one at the front of _coreMaps. It then restarts the view through
 * ChangeRoot, tells the map view, and restores the earlier extent scaled by the project units. The
 * SelectedItems setter works out the selection flags and then calls UpdateUiStatus, while commands
 * are exposed through read-only getters over private fields.
 */
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using Alravex.eLiteMap.Carto;
using Alravex.eLiteMap.Geometry;
using Alravex.eLiteMap.Rendering;
using Alravex.eLiteMap.Services;
using Alravex.eLiteMap.Services.AGS;
using ObriNo.CarryMap.Adapters.Common.Carto;
using ObriNo.CarryMap.Client.Desktop.Controls;
using ObriNo.CarryMap.Client.Desktop.Helpers;
using ObriNo.CarryMap.Client.Desktop.Models;
using ObriNo.CarryMap.Client.Desktop.Models.ContentModel;
using ObriNo.CarryMap.Client.Desktop.Project;
using ObriNo.CarryMap.Client.Desktop.ViewModels.Basemaps;
using ObriNo.CarryMap.Client.Desktop.ViewModels.Legend;
using ObriNo.CarryMap.Engine.Carto;
using ObriNo.CarryMap.Engine.Common;
using ObriNo.CarryMap.Engine.Common.Attributes;
using ObriNo.CarryMap.Engine.Common.Collection;
using ObriNo.CarryMap.Engine.Common.Tools;
using ObriNo.CarryMap.Engine.Metadata;
using ObriNo.CarryMap.Engine.Project;
using Geometry = Alravex.eLiteMap.Geometry.Geometry;
using MessageBox = System.Windows.MessageBox;
using Point = Alravex.eLiteMap.Geometry.Point;
using Size = System.Windows.Size;

namespace ObriNo.CarryMap.Client.Desktop.ViewModels
{
    [NotObfuscated]
    internal sealed partial class RootMapViewModel : MapApiViewModelBase, IMapParameters, IRendererSet, IDisposable
    {
        #region Fields

        /// <summary>
        /// Backing field that is written only inside the locked block of the SelectedBaseMap
        /// setter. That setter does not wait for the result of RunAsync, so the getter returns
        /// whatever this field holds at the moment it is read.
        /// </summary>
        private BasemapViewModel _selectedBaseMap;
        /// <summary>
        /// Serializes base map changes, so two assignments cannot interleave their remove, insert
        /// and extent steps on _coreMaps and the view.
        /// </summary>
        readonly AsyncLock _selectedBaseMapLock = new AsyncLock();
        readonly List<IMap> _sourceMaps;

        private readonly string _carryMapBaseMapName;

        private ImageSource _zoomToLayersCommandImage;
        private ImageSource _zoomToLayerCommandImage;
        public int CurrentMaxPriority = 0;
        /// <summary>
        /// The selected base map, when there is one, is kept at index 0: the setter removes the
        /// previous map and inserts the new one at the front.
        /// </summary>
        private readonly ObservableCollection<IMapParameters> _coreMaps;
        private ObservableCollection<BasemapViewModel> _baseMaps;
        /// <summary>
        /// May hold items of any type; only the LayerViewModelBase entries among them are copied
        /// into _selectedBaseLayers.
        /// </summary>
        private IList _selectedItems;
        private bool _isOneLayerSelected;
        private LayerViewModelBase[] _selectedBaseLayers;
        private ObservableCollection<BasemapViewModel> _availableBasemaps;
        private readonly BasemapViewModel _carryMapBaseMap;
        private bool _isFirst;
        private bool _isValidSource;
        private OsmBaseMapViewModel _osmBaseMapVM;
        private bool _liteInitialize = false;

        private BasemapViewModel _localSelectedBaseMap;
        #endregion


        #region Freehand editing
        private const double FREEHAND_WIDTH = 0.6;
        private Geometry _userEditGeometry;
        private GeometryType _userEditGeometryType = GeometryType.Null;
        private GraphicsRenderer _editRenderer;
        private FreehandRenderer _freehandRenderer;
        private bool _isDrawing;
        private bool _isValid;
        private Action<Geometry, Geometry, int?> _geometryChanged;
        private int _freehandRendererPointsCount;
        private System.Drawing.Point? _lastFreehand;
        public bool SkipGeometryValidWarning;
        #endregion

        private ScaleMapViewModel _scaleMapViewModel;
        private CircleScaleMapViewModel _circleScaleMapViewModel;
        private GraphicNoteViewModel _graphicNoteViewModel;
        private GpsMapViewModel _gPSMapViewModel;
        private RootSearchViewModel _rootSearchViewModel;
        private RootLegendViewModel _rootLegendViewModel;
        private IdentifyTab _identifyTab;
        private List<ITabViewModel> _tabItems;
        private object _identifyTabItem;
        private object _selectedTabItem;
        private bool _isSearch = true;
        private bool _isLegend = false;
        private bool _isIdentify = false;

        #region Properties

        public bool IsValidSource { get { return true; } }

        public ObservableCollection<IMapParameters> CoreMaps { get { return _coreMaps; } }

        public string MapTitle { get { return RootMap.Name; } }

        public IMapParameters RootMap { get; private set; }

        /// <summary>
        /// Assigning null or an empty list clears both the layer array and the one-layer flag.
        /// </summary>
        public IList SelectedItems { get { return _selectedItems; } set
        {
            _selectedItems = value;
            if (_selectedItems == null || _selectedItems.Count == 0)
            {
                _isOneLayerSelected = false;
                _selectedBaseLayers = null;
            }
            else
            {
                _selectedBaseLayers =
                    _selectedItems.
                    OfType<LayerViewModelBase>().
                    ToArray();
                // The flag needs exactly one layer that is not locked. For example, one unlocked
                // layer gives true, one locked layer gives false and two layers give false.
                // Non-layer items are ignored, so a layer plus one other object still counts as
                // one layer.
                _isOneLayerSelected = _selectedBaseLayers.Length == 1 && !_selectedBaseLayers[0].Locked;
            }
            // Runs after every assignment, including null, so the dependent command flags always
            // match the new selection.
            UpdateUiStatus();
        }
        }
        
        public bool IsCanZoomToLayers { get; private set; }
        public bool IsRemovableLayers { get; private set; }
        public bool IsExportLayers { get; private set; }
        public bool IsMenuVisible { get; private set; }

        public bool IsCanShowProperties { get; private set; }
        public bool IsCanShowInFolder { get; private set; }

        public bool IsCanObjectFiltering { get; private set; }
        public bool IsCanShowFeatureList { get; private set; }

        public bool IsInformed { get; private set; }
        public string ZoomToLayersCommandLabel { get; private set; }
        public string RootShowFeatureListCommandLabel { get; private set; }
        /// <summary>
        /// The image is created on the first read and cached in the field, so later reads return
        /// the same instance.
        /// </summary>
        public ImageSource ZoomToLayersCommandImage { get { return _zoomToLayersCommandImage = _zoomToLayersCommandImage ?? new BitmapImage(new Uri(@"pack://application:,,,/Resources/Images/CarryMap/legend/zoomtolayers.png")); } }

        public ObservableCollection<BasemapViewModel> AvailableBasemaps
        {
            get
            {
                // On first read the global base map list is copied into a new collection. Later
                // changes to AppGlobal.Instance.Basemaps do not appear here.
                return _availableBasemaps = _availableBasemaps ?? new ObservableCollection<BasemapViewModel>(AppGlobal.Instance.Basemaps);
            }
        }

        public bool IsInit { get; set; } = false;

        public string Name { get { return _carryMapBaseMapName; } }

        public BasemapViewModel SelectedBaseMap { get { return _selectedBaseMap; }
            set
            {
                // The whole swap runs as one locked asynchronous block. Each early return inside
                // it leaves _selectedBaseMap, _coreMaps and the view exactly as they were.
                _selectedBaseMapLock.RunAsync(async () =>
                {
                    var old = _selectedBaseMap;

                    // The active map view model is captured once at the start. It is used for the
                    // vector-layer check here and for the IsProject check at the end.
                    MapViewModel mapViewModel = ActiveMapViewModel;
                    if (mapViewModel != null && mapViewModel.IsContainVectorLayer)
                    {
                        // A map that contains vector layers refuses the change. The user only gets
                        // an OK message, and the assignment is dropped without raising any
                        // notification.
                        MessageBoxResult resultEditMode = MessageBox.Show(Application.Current.Localization.Legend.InvalidBasemap, Application.Current.Localization.Legend.Basemap, MessageBoxButton.OK);
                        return;
                    }

                    // The prompt appears only when the new base map's spatial reference differs
                    // from both the active map's and the previous base map's. For example, with
                    // the active map in A, the old base map in B and the new one in B, there is no
                    // prompt. With the new one in C, the user is asked.
                    bool isNeedChangeUnits = value != null && ActiveMapViewModel != null && ActiveMapViewModel.SpatialReference != null && !ActiveMapViewModel.SpatialReference.Equals(value.SpatialReference)
                        && (old == null || old.SpatialReference == null || !old.SpatialReference.Equals(value.SpatialReference));
                    if (isNeedChangeUnits == true)
                    {
                        MessageBoxResult result = MessageBox.Show(Application.Current.Localization.Legend.ChangeBasemapWarning, Application.Current.Localization.Legend.Basemap, MessageBoxButton.OKCancel);
                        // Cancel, or closing the dialog, abandons the assignment before anything
                        // has been changed.
                        if(result != MessageBoxResult.OK)
                            return;
                    }

                    // When the outgoing base map has a DynamicMapService, the project XML is
                    // written before that map is removed.
                    bool hasEditLayer = old != null && old.ImageServices.Any(item => item is DynamicMapService);
                    if (hasEditLayer)
                    {
                        var maps = CarryProject.Current;
                        if(maps != null)
                            maps.WriteXML();
                    }

                    // The full extent is read before the base map is swapped, so the view can
                    // return to the same area under the new map afterwards; with no map open
                    // there is none.
                    Envelope oldExtend = ActiveMapViewModel?.ActiveMap.FullExtent;

                    if (old != null)
                    {
                        // The old map must leave _coreMaps before the new one is inserted at index
                        // 0, or both would be present at once.
                        _coreMaps.Remove(old);
                        // Removing a base map that has tile services makes the legend tab rebind,
                        // ahead of the new map's insertion.
                        if (old.ImageServices.OfType<TileMapService>().Any())
                            OnPropertyChanged(nameof(RootLegendViewModel));
                    }

                    _selectedBaseMap = value;
                    if (_selectedBaseMap != null)
                    {
                        // The new base map's ChangedStack event is routed to
                        // ViewModel.OnMapsChanged, so later changes in that map reach the map
                        // view.
                        _selectedBaseMap.ChangedStack += new EventHandler(ViewModel.OnMapsChanged);
                    }

                    // The project's VectorLayer is pointed at RootMap on every swap, including
                    // when the base map is cleared.
                    if (CarryProject.Current != null)
                        CarryProject.Current.VectorLayer = RootMap;
                    
                    // A null value only removes the old map, leaving the core maps without a base
                    // map.
                    if (value != null)
                        _coreMaps.Insert(0, value);


                    // ChangeRoot starts the view on the new root once a map has started it, and
                    // at once while no map is open, so a basemap alone shows.
                    if (IsInit || ActiveMapViewModel == null)
                        await ChangeRoot();

                    // The map view takes the new basemap's renderers in place of the old one's.
                    ViewModel.OnMapsChanged(this, EventArgs.Empty);

                    // The saved extent is rescaled around its centre with the project units scale,
                    // because the new base map may use other units.
                    if (value != null && oldExtend != null)
                    {
                        // With no project open the scale is 1, so the old extent is applied
                        // unchanged.
                        var unitsScale = CarryProject.Current?.UnitsScale ?? 1;
                        oldExtend.Scale(unitsScale, unitsScale);
                        ActiveMapViewModel.VisibleExtent = oldExtend;
                    }

                    // SelectedBaseMap now returns the new value, so the project stores the new
                    // map's StoredLayer, or null if the base map was cleared. This happens only
                    // when the map captured at the start was a project.
                    if (mapViewModel?.IsProject == true && CarryProject.Current != null)
                        CarryProject.Current.SaveBaseLayer(SelectedBaseMap?.StoredLayer);

                });
            }
        }

        /// <summary>
        /// Always returns the view model's own drawing-method instance. The command-status refresh
        /// happens only when freehand mode is on.
        /// </summary>
        private GeometryDrawingMethodViewModel GeometryDrawingMethodVM
        {
            get
            {
                // Reading this property in freehand mode also refreshes command status as a side
                // effect.
                if (ViewModel.GeometryDrawingMethodViewModel.IsFreehand)
                {
                    ViewModel.UpdateCommandStatus();
                }

                return ViewModel.GeometryDrawingMethodViewModel;
            }
        }

        public bool IsEdited { get; set; }

        /// <summary>
        /// Units, SpatialReference and Extent all read from ActiveMapViewModel without a null
        /// check, so they need an active map view model to exist.
        /// </summary>
        public Units Units { get { return ActiveMapViewModel.ActiveMap.Units; } }

        public SpatialReference SpatialReference { get { return ActiveMapViewModel.SpatialReference; } }

        /// <summary>
        /// Returns the active map's full extent. This is the same value the base map setter saves
        /// before a swap.
        /// </summary>
        public Envelope Extent { get { return ActiveMapViewModel.ActiveMap.FullExtent; } }
        public ScaleMapViewModel ScaleMapViewModel { get { return _scaleMapViewModel; } }
        public CircleScaleMapViewModel CircleScaleMapViewModel { get { return _circleScaleMapViewModel; } }

        public GraphicNoteViewModel GraphicNoteViewModel { get { return _graphicNoteViewModel; } }

        public GpsMapViewModel GPSMapViewModel { get { return _gPSMapViewModel; } }
        public RootSearchViewModel RootSearchViewModel { get { return _rootSearchViewModel; } }

        public RootLegendViewModel RootLegendViewModel { get { return _rootLegendViewModel; } }

        public IdentifyTab RootIdentifyTab { get { return _identifyTab; } }

        /// <summary>
        /// Exposes the tab list as a read-only sequence. It stays null until _tabItems is assigned.
        /// </summary>
        public IEnumerable<ITabViewModel> TabItems { get { return _tabItems; } }

        public bool SwitchButtonVisisble { get; private set; }

        public bool IsCreatingFeature { get { return true; } }

        public bool IsSelectedTabItem { get; private set; }

        public object SelectedTabItem
        {
            get { return _selectedTabItem; }
            set { SetProperty(ref _selectedTabItem, value); }
        }

        /// <summary>
        /// Search starts as true while Legend and Identify start as false; each of the three
        /// setters goes through SetProperty.
        /// </summary>
        public bool IsSearch
        {
            get { return _isSearch; }
            set { SetProperty(ref _isSearch, value); }
        }

        public bool IsLegend
        {
            get { return _isLegend; }
            set { SetProperty(ref _isLegend, value); }
        }

        public bool IsIdentify
        {
            get { return _isIdentify; }
            set { SetProperty(ref _isIdentify, value); }
        }

        #endregion Properties

        #region commands
        private ICommand _unSelectedCommand;
        /// <summary>
        /// Each command getter returns its private field and is null until that field is assigned.
        /// </summary>
        public ICommand UnSelectedCommand { get { return _unSelectedCommand; } }
        private ICommand _switchToWindow;
        public ICommand SwitchToWindow { get { return _switchToWindow; } }

        private ICommand _removeBasemapCommand;
        public ICommand RemoveBasemapCommand { get { return _removeBasemapCommand; } }

        private ICommand _moveToMapCommand;
        public ICommand MoveToMapCommand { get { return _moveToMapCommand; } }
        /// <summary>
        /// A constant that reports base maps as always available, whatever the selection or the
        /// active map.
        /// </summary>
        public bool BaseMapAvailable { get { return true; } }

        private ICommand _chooseBasemapCommand;
        public ICommand ChooseBasemapCommand { get { return _chooseBasemapCommand; } }

        private ICommand _unselectBasemapCommand;
        public ICommand UnselectBasemapCommand { get { return _unselectBasemapCommand; } }

        private ICommand _printMapCommand;
        public ICommand PrintMapCommand { get { return _printMapCommand; } }

        private ICommand _saveBookmarkCommand;
        public ICommand SaveBookmarkCommand { get { return _saveBookmarkCommand; } }

        private ICommand _compassCommand;
        public ICommand CompassCommand { get { return _compassCommand; } }

        private ICommand _zoomToLayersCommand;
        public ICommand ZoomToLayersCommand { get { return _zoomToLayersCommand; } }

        private ICommand _exportLayersCommand;
        public ICommand ExportLayersCommand { get { return _exportLayersCommand; } }

        private ICommand _removeLayersCommand;
        public ICommand RemoveLayersCommand { get { return _removeLayersCommand; } }

        private ICommand _propertiesCommand;
        public ICommand PropertiesCommand { get { return _propertiesCommand; } }

        private ICommand _showInFolderCommand;
        public ICommand ShowInFolderCommand { get { return _showInFolderCommand; } }
        private ICommand _objectFilteringCommand;
        public ICommand ObjectFilteringCommand { get { return _objectFilteringCommand; } }

        private ICommand _showFeatureListCommand;
        public ICommand ShowFeatureListCommand { get { return _showFeatureListCommand; } }

        private ICommand _openMapInfoCommand;
        public ICommand OpenMapInfoCommand { get { return _openMapInfoCommand; } }

        private ICommand _changeVisibleCommand;
        public ICommand ChangeVisibleCommand { get { return _changeVisibleCommand; } }

        #endregion commands

        #region Identify

        /// <summary>
        /// A tab entry whose header text comes from the current localization. It always reports
        /// itself valid and always has no error text.
        /// </summary>
        internal class IdentifyTab : AppViewModelBase, ITabViewModel
        {
            public string HeadName
            {
                get { return Application.Current.Localization.Legend.IdentifyTab; }
            }

            public bool IsValid
            {
                get { return true; }
            }

            public string Error
            {
                get
                {
                    return null;
                }
            }

        }
        #endregion Identify
    }
}
