using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Input;
using System.Windows.Interop;
using System.Windows.Media;
using Alravex.eLiteMap.Geometry;
using Alravex.eLiteMap.Rendering;
using Alravex.eLiteMap.Rendering.DX;
using Alravex.eLiteMap.UI;
using Point = System.Windows.Point;

namespace ObriNo.CarryMap.Client.Desktop.Controls
{
    /// <summary>
    /// The engine draws the map on a DirectX surface whose back buffer is shown through the
    /// D3DImage; navigation goes through the engine's MapView, and the renderers of the maps are
    /// drawn in one GroupRenderer, ordered by their priority.
    /// </summary>
    public partial class MapViewLight
    {
        private Envelope _fullExtent;
        private bool _isDrawing;
        private Point _lastPanPosition;

        public MapViewLight()
        {
            _image = new D3DImage();
            _updateLock = new object();
            InitializeComponent();
            MapImage.Source = _image;

            SizeChanged += (s, e) => ResizeSurface();
            Loaded += (s, e) => CompositionTarget.Rendering += OnCompositionTargetRendering;
            Unloaded += (s, e) => CompositionTarget.Rendering -= OnCompositionTargetRendering;
            _image.IsFrontBufferAvailableChanged += (s, e) => ReDrawRequest();
        }

        /// <summary>
        /// The extent the map was initialized with.
        /// </summary>
        public Envelope FullExtent => _fullExtent;

        /// <summary>
        /// The extent shown now.
        /// </summary>
        public Envelope Extent => GetCurrentExtent();

        public int MapCount => _mMapRenderGroup?.Renderers.Count() ?? 0;

        /// <summary>
        /// True while a freehand or arrow stroke is drawn: the left button's press, moves and
        /// release go to the engine's touch recognizer instead of panning.
        /// </summary>
        public bool IsStrokeDrawing { get; set; }

        #region Surface

        private void CreateSurface(int width, int height)
        {
            _mapSurface = new DXSurface(width, height);
            _mapView = new MapView(_mapSurface);
            NativeMapView = _mapView;
            _mMapRenderGroup = new GroupRenderer(_mapView);
            _mapSurface.AddRenderer(_mMapRenderGroup);

            _mapSurface.OnNeedRefresh += sender => ReDrawRequest();
            _mapView.OnDrawStateChanged += (sender, drawing) => _isDrawing = drawing;
            _mapViewOnOnViewChanged = (sender, e) =>
            {
                CurrentTransformation = _mapView.Transformation;
                OnViewChanged?.Invoke(this, EventArgs.Empty);
            };
            _mapView.OnExtentChanged += sender => Dispatcher.BeginInvoke(_mapViewOnOnViewChanged, this, EventArgs.Empty);

            _enableReDrawRequests = true;
            MapViewLightApi = this;
        }

        private void ResizeSurface()
        {
            var width = (int)ActualWidth;
            var height = (int)ActualHeight;
            if (width <= 0 || height <= 0)
                return;

            lock (_updateLock)
            {
                if (_mapSurface == null)
                    CreateSurface(width, height);
                else
                    _mapSurface.Resize(width, height);

                _image.Lock();
                _image.SetBackBuffer(D3DResourceType.IDirect3DSurface9, ((DXSurface)_mapSurface).BackBuffer);
                _image.Unlock();
            }
            ReDrawRequest();
        }

        /// <summary>
        /// Draws a pending frame into the back buffer once per WPF frame.
        /// </summary>
        private void OnCompositionTargetRendering(object sender, EventArgs e)
        {
            if (!_reDrawRequestPending || _mapSurface == null || !_image.IsFrontBufferAvailable)
                return;

            lock (_updateLock)
            {
                _reDrawRequestPending = false;
                _image.Lock();
                _mapSurface.Frame();
                _image.AddDirtyRect(new Int32Rect(0, 0, _image.PixelWidth, _image.PixelHeight));
                _image.Unlock();
            }
        }

        /// <summary>
        /// Completes on the first WPF frame after this call in which no redraw is pending and the
        /// engine is not drawing, so the view then shows the size and extent it was last given (or
        /// at once when the view is unloaded). A redraw is asked first, so at least one frame is
        /// drawn after the calls made before this one.
        /// </summary>
        public Task WaitForDrawAsync()
        {
            var drawn = new TaskCompletionSource<bool>();
            EventHandler onRendering = null;
            onRendering = (s, e) =>
            {
                if (IsLoaded && (_reDrawRequestPending || _isDrawing))
                    return;
                CompositionTarget.Rendering -= onRendering;
                drawn.SetResult(true);
            };
            ReDrawRequest();
            CompositionTarget.Rendering += onRendering;
            return drawn.Task;
        }

        #endregion

        #region Mouse

        protected override void OnMouseWheel(MouseWheelEventArgs e)
        {
            base.OnMouseWheel(e);
            var position = e.GetPosition(this);
            if (LevelZoom((int)position.X, (int)position.Y, e.Delta > 0))
                UserZooming?.Invoke();
        }

        protected override void OnMouseLeftButtonDown(MouseButtonEventArgs e)
        {
            base.OnMouseLeftButtonDown(e);
            _mouseDownPosition = _lastPanPosition = e.GetPosition(this);
            CaptureMouse();
            if (IsStrokeDrawing && _mapView != null)
                _mapView.TouchRecognizer.OnPointer(0, _mouseDownPosition.X, _mouseDownPosition.Y);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (_mapView == null)
                return;

            var position = e.GetPosition(this);
            var mapPosition = _mapView.Transformation.DeviceToMap(new[] { new Alravex.eLiteMap.Geometry.Point(position.X, position.Y) })[0];
            MouseCursorMapPosition = new Point(mapPosition.X, mapPosition.Y);

            if (!IsMouseCaptured)
                return;
            if (IsStrokeDrawing)
            {
                _mapView.TouchRecognizer.OnPointer(0, position.X, position.Y);
                return;
            }

            // The map follows the cursor: the centre moves by the drag measured in map units.
            var transformation = _mapView.Transformation;
            var points = transformation.DeviceToMap(new[]
            {
                new Alravex.eLiteMap.Geometry.Point(_lastPanPosition.X, _lastPanPosition.Y),
                new Alravex.eLiteMap.Geometry.Point(position.X, position.Y)
            });
            var center = transformation.Position;
            _mapView.MoveTo(new Alravex.eLiteMap.Geometry.Point(center.X - (points[1].X - points[0].X), center.Y - (points[1].Y - points[0].Y)), transformation.Scale, false);
            UserPanning?.Invoke(_lastPanPosition, position);
            _lastPanPosition = position;
        }

        protected override void OnMouseLeftButtonUp(MouseButtonEventArgs e)
        {
            base.OnMouseLeftButtonUp(e);
            if (!IsMouseCaptured)
                return;

            ReleaseMouseCapture();
            if (IsStrokeDrawing && _mapView != null)
            {
                _mapView.TouchRecognizer.OnPointerUp(0);
                return;
            }
            var position = e.GetPosition(this);
            if (position == _mouseDownPosition && UserTapOnMapCommand?.CanExecute(MouseCursorMapPosition) == true)
                UserTapOnMapCommand.Execute(MouseCursorMapPosition);
            if (position == _mouseDownPosition)
                UserTaped(this, new Engine.Common.ValueEventArgs<Point>(MouseCursorMapPosition));
        }

        protected override void OnMouseRightButtonUp(MouseButtonEventArgs e)
        {
            base.OnMouseRightButtonUp(e);
            SetValue(ContextMenuCursorMapPositionProperty, MouseCursorMapPosition);
        }

        #endregion

        #region IMapViewLightApi

        public bool LevelZoom(bool zoomIn)
        {
            return LevelZoom((int)(ActualWidth / 2), (int)(ActualHeight / 2), zoomIn);
        }

        public void ChangeRotation(double angle, bool animation = true)
        {
            _mapView?.SetRotation(angle, animation);
        }

        public bool LevelZoom(int deviceX, int deviceY, bool zoomIn)
        {
            if (_mapView == null)
                return false;
            _mapView.LevelZoom(deviceX, deviceY, zoomIn);
            return true;
        }

        public void LevelZoomCurentCoords(int deviceX, int deviceY, bool zoomIn)
        {
            LevelZoom(deviceX, deviceY, zoomIn);
        }

        public bool MoveToExtent(Envelope targetEnvelope, bool animate)
        {
            if (_mapView == null || targetEnvelope == null)
                return false;
            _mapView.MoveTo(targetEnvelope, animate);
            return true;
        }

        /// <summary>
        /// Moves to the extent and then, where a maxScale is given, keeps the scale from going
        /// below it (a smaller scale number shows more detail); zoomInLevel steps one level further
        /// in.
        /// </summary>
        public bool MoveToLevelExtent(Envelope targetEnvelope, bool zoomInLevel, bool animate, double maxScale = 0)
        {
            if (!MoveToExtent(targetEnvelope, animate))
                return false;
            if (maxScale > 0 && GetScaleForExtent(targetEnvelope) < maxScale)
                _mapView.MoveToScale(maxScale, false, TimeSpan.Zero);
            if (zoomInLevel)
                LevelZoom(true);
            return true;
        }

        public bool Refresh()
        {
            if (_mapView == null)
                return false;
            _mapView.Refresh();
            ReDrawRequest();
            return true;
        }

        public bool Zoom(double zoomFactor)
        {
            if (_mapView == null)
                return false;
            _mapView.Zoom(zoomFactor);
            return true;
        }

        public bool Zoom(double zoomFactor, Point position)
        {
            if (_mapView == null)
                return false;
            _mapView.Zoom((int)position.X, (int)position.Y, zoomFactor);
            return true;
        }

        public Envelope GetCurrentExtent()
        {
            return _mapView?.Transformation.FittedBounds;
        }

        public void AddRenderer(Renderer renderer, int priority)
        {
            if (_mMapRenderGroup == null || renderer == null)
                return;
            renderer.Priority = priority;
            _mMapRenderGroup.AddRenderer(renderer);
            ReDrawRequest();
        }

        public void Init(Envelope extent, SpatialReference spatialReference, Units units, bool keepScale = false)
        {
            if (_mapView == null)
                return;

            var scale = keepScale && _mapView.IsInitialize ? _mapView.Transformation.Scale : 0;
            _fullExtent = extent;
            _mapUnits = units;
            _mapView.Init(extent, spatialReference, units);
            if (scale > 0)
                _mapView.MoveToScale(scale, false, TimeSpan.Zero);
            CurrentTransformation = _mapView.Transformation;
            ReDrawRequest();
        }

        public void RemoveRenderer(Renderer renderer)
        {
            if (_mMapRenderGroup == null || renderer == null)
                return;
            _mMapRenderGroup.RemoveRenderer(renderer);
            ReDrawRequest();
        }

        /// <summary>
        /// The light view hosts no browser, so there is nothing to hide.
        /// </summary>
        public void HideBrowser()
        {
        }

        /// <summary>
        /// The scale at which the envelope just fits the view.
        /// </summary>
        public double GetScaleForExtent(Envelope envelope)
        {
            var current = GetCurrentExtent();
            if (current == null || envelope == null || current.Width <= 0 || current.Height <= 0)
                return 0;
            return _mapView.Transformation.Scale * Math.Max(envelope.Width / current.Width, envelope.Height / current.Height);
        }

        public bool GetMapRotationEnabled()
        {
            return _mapView != null && _mapView.Transformation.Rotation != 0;
        }

        public bool IsDrawing()
        {
            return _isDrawing;
        }

        #endregion
    }
}
