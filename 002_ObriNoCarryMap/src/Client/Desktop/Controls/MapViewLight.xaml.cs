/*
 * Hosts a map view inside a Border and exposes it to bindings. Dependency properties carry a tap
 * command, the cursor's map position, the current display transformation and an IMapViewLightApi
 * reference. Redraws are requested through ReDrawRequest, which only raises a pending flag when
 * requests are enabled, so repeated calls before the flag is consumed collapse into one. Zoom
 * steps are fixed factors around 1, held both as constants and as a lookup table.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Interop;
using Alravex.eLiteMap.Display;
using Alravex.eLiteMap.Geometry;
using Alravex.eLiteMap.Rendering;
using Alravex.eLiteMap.UI;
using ObriNo.CarryMap.Engine.Common;
using ObriNo.CarryMap.Engine.Common.Attributes;
using Point = System.Windows.Point;

namespace ObriNo.CarryMap.Client.Desktop.Controls
{
    public partial class MapViewLight : Border, IMapViewLightApi
    {
        #region Private Fields

        private Units _mapUnits = Units.Unknown;
        /// <summary>
        /// The entries match ZoomFactorStepUp, StepDown, FastDown and FastUp, in that order.
        /// </summary>
        private static readonly double[] ZoomFactorTable = { 1.02, 0.98, 0.95, 1.05 };
        /// <summary>
        /// Static readonly fields initialise in textual order, so ZoomFactorTable must stay above
        /// these two. With four entries this value is 4, and the window below is 1.8 × 4 = 7.2.
        /// </summary>
        private static readonly double PingPongStepSize = ZoomFactorTable.Length;
        private static readonly double MaxPingPongWindowSize = 1.8 * PingPongStepSize;

        private readonly D3DImage _image;
        private readonly object _updateLock;
        /// <summary>
        /// While this is false, ReDrawRequest ignores calls rather than queueing them.
        /// </summary>
        private bool _enableReDrawRequests;
        private bool _reDrawRequestPending;

        private Point _mouseDownPosition;
        private Surface _mapSurface;

        private bool _isGeolocationPolling;
        private bool _offlineMode;

        private int _lastGPSLocationSourceID;

        private object _symbolizerBitmapHash;

        // For two finger Zooming
        private DateTime _twoFingerTimeStamp;

        /// <summary>
        /// StepUp and StepDown differ from 1 by 0.02; the fast pair differs from 1 by 0.05.
        /// </summary>
        private const double ZoomFactorStepUp = 1.02;
        private const double ZoomFactorStepDown = 0.98;
        private const double ZoomFactorFastDown = 0.95;
        private const double ZoomFactorFastUp = 1.05;
        private const double LowerDeltaLimit = -3d;
        private const double UpperRatioLimit = 0.8;
        private const double LowerRatioLimit = -0.8;

        #endregion

        #region Events

        /// <summary>
        /// Defaults to false; as a plain CLR property it cannot be a binding target.
        /// </summary>
        public bool IsSecondaryMapView { get; set; } = false;

        #endregion

        #region Properties

        public ICommand UserTapOnMapCommand
        {
            get => (ICommand)GetValue(UserTapOnMapCommandProperty);
            set => SetValue(UserTapOnMapCommandProperty, value);
        }

        public Point MouseCursorMapPosition
        {
            get => (Point)GetValue(MouseCursorMapPositionProperty);
            set => SetValue(MouseCursorMapPositionProperty, value);
        }

        public DisplayTransformation CurrentTransformation
        {
            get => (DisplayTransformation)GetValue(CurrentTransformationProperty);
            set => SetValue(CurrentTransformationProperty, value);
        }

        public Surface Surface => _mapSurface;

        public MapView NativeMapView { get; private set; }
        #endregion
        #region Events

        public event Action UserZooming;
        public event Action<Point, Point> UserPanning;

        public event EventHandler OnViewChanged;
        #endregion

        public IMapViewLightApi MapViewLightApi
        {
            get => (IMapViewLightApi)GetValue(MapViewLightApiProperty);
            set => SetValue(MapViewLightApiProperty, value);
        }

        #region Dependency Properties

        public static readonly DependencyProperty UserTapOnMapCommandProperty =
            DependencyProperty.Register(nameof(UserTapOnMapCommand), typeof(ICommand),
                typeof(MapViewLight));

        /// <summary>
        /// Point is a value type, so without metadata the default is (0, 0) until something writes
        /// a position.
        /// </summary>
        public static readonly DependencyProperty MouseCursorMapPositionProperty =
            DependencyProperty.Register(nameof(MouseCursorMapPosition), typeof(Point),
                typeof(MapViewLight));

        /// <summary>
        /// Registered without metadata, so a binding on it is one-way by default.
        /// </summary>
        public static readonly DependencyProperty CurrentTransformationProperty =
            DependencyProperty.Register(nameof(CurrentTransformation), typeof(DisplayTransformation),
                typeof(MapViewLight));
        public static readonly DependencyProperty ContextMenuCursorMapPositionProperty =
           DependencyProperty.Register("ContextMenuCursorMapPosition", typeof(Point),
               typeof(MapViewLight));

        public static readonly DependencyProperty MapViewLightApiProperty =
            DependencyProperty.Register(nameof(MapViewLightApi), typeof(IMapViewLightApi), typeof(MapViewLight));

        #endregion

        #region Event Handlers

        private DateTime _prevMouseReportDT;

        #endregion

        #region Public Methods

        /// <summary>
        /// Only sets _reDrawRequestPending and draws nothing itself. A call made while
        /// _enableReDrawRequests is false is lost, even if requests are enabled later.
        /// </summary>
        public void ReDrawRequest()
        {


            if (_enableReDrawRequests)
            {
                _reDrawRequestPending = true;
            }
        }

        #endregion

        private MapView _mapView;
        private Action _startHostingDelegate;
        private Action<Point, Point> _finishedPanningDelegate;
        private EventHandler _mapViewOnOnViewChanged;

        private GroupRenderer _mMapRenderGroup;
    }
}
