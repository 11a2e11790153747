/*
 * Holds the map screen's state: the measuring, editing and tool mode flags, the commands the view
 * binds to, and the text of the measuring status row. Stored flags raise PropertyChanged with
 * their own name on every assignment, even when the value is unchanged. Several read-only answers,
 * such as CanMeasure, CanPrint, IsCompassVisible and CanCreateFeature, are computed live from
 * MapViewLightApi and raise no notice when it changes. MeasuredRow turns the measured value and
 * the active measuring flag into one formatted line.
 */
namespace ObriNo.CarryMap.Client.Desktop.ViewModels
{
    using ObriNo.CarryMap.Client.Desktop.Controls;
    using ObriNo.CarryMap.Client.Desktop.Models;
    using ObriNo.CarryMap.Client.Desktop.Tools;
    using ObriNo.CarryMap.Client.Desktop.Views;
    using ObriNo.CarryMap.Engine.Carto;
    using ObriNo.CarryMap.Engine.MVVM.ViewModels.Common;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Windows.Input;
    using UsedRenderer = Alravex.eLiteMap.Rendering.Renderer;
    using ObriNo.CarryMap.Engine.Common;
    using ObriNo.CarryMap.Client.Desktop.Resources.LocalResources;
    using ObriNo.CarryMap.Client.Desktop.Extensions;
    using System.Collections.ObjectModel;

    internal sealed partial class MapsViewModel : AppViewModelBase
    {
        #region Private Fields

        private readonly AsyncLock _mapsLock = new AsyncLock();
        private const int _SUBHEADERSIZE = 31;

        private RootMapViewModel _rootMapViewModel;
        /// <summary>
        /// The field is readonly, so the collection reference is fixed for the view model's life,
        /// but its contents may still change.
        /// </summary>
        private readonly ObservableCollection<IMap> _maps;
        private UsedRenderer _renderer;
        /// <summary>
        /// The dictionary is keyed by renderer, so each dynamic renderer has at most one engine map
        /// paired with it.
        /// </summary>
        private Dictionary<Alravex.eLiteMap.Rendering.DynamicMapRenderer, Alravex.eLiteMap.Carto.Map> _rendererMaps;
        private CreateFeatureViewModel _createFeatureViewModel;

        ObriNo.CarryMap.Client.Desktop.Views.CreateFeatureWindow _createFeatureWindow;
        AzimuthViewModel _azimuthViewModel;
        RadiusViewModel _radiusViewModel;
        ObriNo.CarryMap.Client.Desktop.Views.NoteOptionsWindow _noteOptionsWindow;
        GeometryDrawingMethodViewModel _geometryDrawingMethodViewModel;
        WindowSwitcher _windowSwitcher;
        MapViewLightApiModel _mapViewLightApiModel;



        bool _isCanShowAllObjectsHere;
        bool _isReady;
        MapTool _currentMapTool;

        ICommand _zoomInCommand;
        ICommand _zoomOutCommand;

        /// <summary>
        /// This string is shown in place of a negative measured value, so MeasuredRow never prints
        /// a number below zero.
        /// </summary>
        const string ZERO_STRING = "0";
        MapTool _usedMapTool;
        /// <summary>
        /// MeasuredRow reads this in the unit of the active measure and formats it with three
        /// decimals for distance and area, or one decimal for azimuth.
        /// </summary>
        double _measuredValue;
        /// <summary>
        /// The measuring flags are independent fields, and setting one does not clear the others.
        /// </summary>
        bool _isMeasuring;
        bool _isDistanceMeasuring;
        bool _isAreaMeasuring;
        bool _isAzimuthMeasuring;
        bool _isRadiusMeasuring;
        bool _inEditMode;
        bool _inCreateMode;
        bool _inNoteCreatingMode;
        bool _inToolsSelectedMode;
        /// <summary>
        /// The field starts empty rather than null, so the radius line formats with an empty value
        /// before any radius is measured.
        /// </summary>
        string _radiusMeasuredValueString = "";

        ICommand _userTapOnMapCommand;
        ICommand _escapeCommand;
        ICommand _showAllObjectsHereCommand;
        ICommand _showCoordinate;
        /// <summary>
        /// CompassRotation returns this value, and no change notice for CompassRotation is raised
        /// here.
        /// </summary>
        double _currentMapRotation;

        #endregion Private Fields

        #region Public Properties

        /// <summary>
        /// The setter is private, so only this class can replace the root map view model.
        /// </summary>
        public RootMapViewModel RootMapViewModel { get => _rootMapViewModel; private set => _rootMapViewModel = value; }

        /// <summary>
        /// Assigning this property goes through SetMapViewLightApi rather than storing the value
        /// directly, so any hook-up work happens there.
        /// </summary>
        public IMapViewLightApi MapViewLightApi
        {
            get { return _mapViewLightApi; }
            set { SetMapViewLightApi(value); }
        }

        public AzimuthViewModel AzimuthViewModel { get { return _azimuthViewModel; } }

        public RadiusViewModel RadiusViewModel { get { return _radiusViewModel; } }

        public GeometryDrawingMethodViewModel GeometryDrawingMethodViewModel { get { return _geometryDrawingMethodViewModel; } }

        public MapViewLightApiModel MapViewLightApiModel
        {
            get
            {
                return _mapViewLightApiModel;
            }
        }
        /// <summary>
        /// The setter notifies on every assignment, including an assignment of the same value.
        /// </summary>
        public bool IsCanShowAllObjectsHere
        {
            get { return _isCanShowAllObjectsHere; }
            set
            {
                _isCanShowAllObjectsHere = value;
                OnPropertyChanged(new PropertyChangedEventArgs("IsCanShowAllObjectsHere"));
            }
        }

        /// <summary>
        /// The value is true exactly when a map view API is attached. It is computed on each read
        /// and raises no notice of its own.
        /// </summary>
        public bool IsCanShowCoordinateHere
        {
            get
            {
                return this.MapViewLightApi != null;
            }
        }
        public bool IsReady
        {
            get { return _isReady; }
            set
            {
                _isReady = value;
                OnPropertyChanged(new PropertyChangedEventArgs("IsReady"));
            }
        }

        public MapTool CurrentMapTool
        {
            get
            {
                return _currentMapTool;
            }
            set
            {
                _currentMapTool = value;
                OnPropertyChanged(new PropertyChangedEventArgs("CurrentMapTool"));
            }
        }
        #region zoom in out

        public ICommand ZoomInCommand
        {
            get
            {
                return _zoomInCommand;
            }
        }

        public ICommand ZoomOutCommand
        {
            get
            {
                return _zoomOutCommand;
            }
        }

        /// <summary>
        /// CanMeasure uses the same test as CanPrint and IsCanShowCoordinateHere: it only checks
        /// that an API is attached.
        /// </summary>
        public bool CanMeasure
        {
            get
            {
                return this.MapViewLightApi != null;
            }
        }

        /// <summary>
        /// The value is true as soon as the model field is set; the getter inspects no spatial
        /// reference itself.
        /// </summary>
        public bool HasSpatialReference
        {
            get
            {
                return _mapViewLightApiModel != null;
            }
        }

        /// <summary>
        /// The compass is hidden when no API is attached. Otherwise it is visible only while map
        /// rotation is disabled.
        /// </summary>
        public bool IsCompassVisible
        {
            get
            {
                return MapViewLightApi == null ? false : (!MapViewLightApi.GetMapRotationEnabled());
            }
        }

        /// <summary>
        /// Printing needs only an attached map view API.
        /// </summary>
        public bool CanPrint { get { return this.MapViewLightApi != null; } }

        #endregion zoom in out

        public ICommand UserTapOnMapCommand
        {
            get
            {
                return _userTapOnMapCommand;
            }
        }

        public ICommand EscapeCommand
        {
            get
            {
                return _escapeCommand;
            }
        }

        public ICommand ShowAllObjectsHereCommand
        {
            get
            {
                return _showAllObjectsHereCommand;
            }
        }

        public ICommand ShowCoordinate
        {
            get
            {
                return _showCoordinate;
            }
        }

        /// <summary>
        /// This returns the stored rotation; the getter does not query the map view.
        /// </summary>
        public double CompassRotation
        {
            get
            {
                return _currentMapRotation;
            }
        }

        #endregion Public Properties

        #region GeometryManipulation

        public bool IsMeasuring
        {
            get { return _isMeasuring; }
            set
            {
                _isMeasuring = value;
                OnPropertyChanged(new PropertyChangedEventArgs("IsMeasuring"));
            }
        }

        /// <summary>
        /// The setters for the individual measuring modes do not clear each other. MeasuredRow
        /// resolves any overlap by the order in which it tests the flags.
        /// </summary>
        public bool IsDistanceMeasuring
        {
            get { return _isDistanceMeasuring; }
            set
            {
                _isDistanceMeasuring = value;
                OnPropertyChanged(new PropertyChangedEventArgs("IsDistanceMeasuring"));
            }
        }

        public bool IsAreaMeasuring
        {
            get { return _isAreaMeasuring; }
            set
            {
                _isAreaMeasuring = value;
                OnPropertyChanged(new PropertyChangedEventArgs("IsAreaMeasuring"));
            }
        }

        public bool IsAzimuthMeasuring
        {
            get { return _isAzimuthMeasuring; }
            set
            {
                _isAzimuthMeasuring = value;
                OnPropertyChanged(new PropertyChangedEventArgs("IsAzimuthMeasuring"));
            }
        }

        public bool IsRadiusMeasuring
        {
            get { return _isRadiusMeasuring; }
            set
            {
                _isRadiusMeasuring = value;
                OnPropertyChanged(new PropertyChangedEventArgs("IsRadiusMeasuring"));
            }
        }

        /// <summary>
        /// Short-circuiting means IsDrawing and MapCount are only queried when an API is attached.
        /// Creation is refused while a drawing is in progress or when no map is loaded.
        /// </summary>
        public bool CanCreateFeature
        {
            get
            {
                return (MapViewLightApi != null) && (!MapViewLightApi.IsDrawing())
                    && (MapViewLightApi.MapCount > 0);
            }
        }

        public bool InEditMode
        {
            get { return _inEditMode; }
            set
            {
                _inEditMode = value;
                OnPropertyChanged(new PropertyChangedEventArgs("InEditMode"));
            }
        }

        public bool InCreateMode
        {
            get { return _inCreateMode; }
            set
            {
                _inCreateMode = value;
                OnPropertyChanged(new PropertyChangedEventArgs("InCreateMode"));
            }
        }

        public bool InNoteCreatingMode
        {
            get { return _inNoteCreatingMode; }
            set
            {
                _inNoteCreatingMode = value;
                OnPropertyChanged(new PropertyChangedEventArgs("InNoteCreatingMode"));
            }
        }

        /// <summary>
        /// 工具包是否被点击
        /// </summary>
        public bool InToolsSelectedMode
        {
            get { return _inToolsSelectedMode; }
            set
            {
                _inToolsSelectedMode = value;
                OnPropertyChanged(new PropertyChangedEventArgs("InToolsSelectedMode"));
            }
        }

        public string RadiusMeasuredValueString
        {
            get { return _radiusMeasuredValueString; }
            set
            {
                _radiusMeasuredValueString = value;
                OnPropertyChanged(new PropertyChangedEventArgs("RadiusMeasuredValueString"));
            }
        }
        /// <summary>
        /// The default units are meters for lengths and square meters for areas. Distance and
        /// radius text both use this single length unit field.
        /// </summary>
        Alravex.eLiteMap.Geometry.Units _radiusUnitMeasure = Alravex.eLiteMap.Geometry.Units.Meters;
        Alravex.eLiteMap.Geometry.AreaUnits _areaUnitMeasure = Alravex.eLiteMap.Geometry.AreaUnits.SquareMeters;

        /// <summary>
        /// This gives the abbreviation of the length unit, which the radius line places after the
        /// measured text.
        /// </summary>
        public string RadiusUnitMeasureString
        {
            get
            {
                return Alravex.eLiteMap.Geometry.Unit.GetAbbr(_radiusUnitMeasure);
            }
        }

        /// <summary>
        /// The flags are tested in the order distance, area, azimuth, radius, so with two flags set
        /// the earlier one wins; with none set the row prompts the user to start measuring. For
        /// example, a distance of 12.34567 shows as "12.346", and a value of -1 shows as "0".
        /// </summary>
        public string MeasuredRow
        {
            get
            {
                if (IsDistanceMeasuring)
                {
                    // The distance line is labelled with the plural name of the length unit field,
                    // the same unit that radius uses.
                    return string.Format(ResourceOfPara.DistanceInfo, Alravex.eLiteMap.Geometry.Unit.GetPluraName(_radiusUnitMeasure), _measuredValue < 0 ? ZERO_STRING : _measuredValue.ToString("F3"));
                }
                else if (IsAreaMeasuring)
                    return string.Format(ResourceOfPara.AreaInfo,
                        Alravex.eLiteMap.Geometry.AreaUnit.GetPluraName(_areaUnitMeasure),
                            _measuredValue < 0 ? ZERO_STRING : _measuredValue.ToString("F3"));

                else if (IsAzimuthMeasuring)
                {
                    // If the azimuth view model, its selected base or its selected unit is null,
                    // that argument is null, and string.Format inserts empty text for it. For
                    // example, 45.26 is shown as "45.3".
                    return string.Format(ResourceOfPara.AzimuthBearingInfo,
                    _measuredValue < 0 ? ZERO_STRING : _measuredValue.ToString("F1"),
                    _azimuthViewModel?.SelectedBase?.UIName,
                    _azimuthViewModel?.SelectedUnit?.UIAbbr);
                }
                else if (IsRadiusMeasuring)
                    return string.Format(ResourceOfPara.RadiusInfo,
                        RadiusMeasuredValueString, RadiusUnitMeasureString);

                // This line is reached when no measuring flag is set.
                return ResourceOfPara.StartMeasuring;
            }
        }

        #endregion GeometryManipulation
    }

}
