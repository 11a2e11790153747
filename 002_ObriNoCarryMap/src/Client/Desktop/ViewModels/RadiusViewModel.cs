/*
 * Draws a geodesic buffer of a given radius around a map point as WPF path figures in screen
 * coordinates. CreateRadius stores the point, radius and units and shows the overlay, and
 * TryToRecalculate redraws with new or stored values. While VisibilityRadius is on, every map view
 * change also redraws the overlay, because screen coordinates depend on the view.
 * RecalculatePosition converts the radius to meters, buffers the point, maps each ring to device
 * coordinates and replaces PathFigureCollection in a single assignment. IsRadiusEnabled gates
 * every draw.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Media;
using Alravex.eLiteMap.Geometry;
using Geometry = Alravex.eLiteMap.Geometry.Geometry;
using Point = System.Windows.Point;

namespace ObriNo.CarryMap.Client.Desktop.ViewModels
{
    internal class RadiusViewModel: AppViewModelBase
    {
        #region Fields
        private const int SUBHEADERSIZE = 31;
        private Geometry _currentGeometry;
        private double _currentRadius;
        private bool _isRadiusEnabled;
        private Units _currentUnits;
        private bool _visibilityRadius;
        private PathFigureCollection _pathFigureCollection = new PathFigureCollection();
        #endregion

        #region Properties

        public bool IsRadiusEnabled
        {
            get => _isRadiusEnabled;
            set
            {
                _isRadiusEnabled = value;

                // Disabling also hides the overlay, which detaches the view-change handler.
                if (!value)
                    VisibilityRadius = false;
            }
        }

        public bool VisibilityRadius
        {
            get => _visibilityRadius;
            set
            {
                SetProperty(ref _visibilityRadius, value);

                // Each set to true adds another OnViewChanged handler and each set to false
                // removes one, so callers check the current value before setting it. With no map
                // API the handler is left alone.
                if (App.bu().MapsViewModel.MapViewLightApi != null)
                {
                    if (value)
                        App.bu().MapsViewModel.MapViewLightApi.OnViewChanged += OnViewChanged;
                    else
                        App.bu().MapsViewModel.MapViewLightApi.OnViewChanged -= OnViewChanged;
                }
            }
        }

        public PathFigureCollection PathFigureCollection
        {
            get => _pathFigureCollection;
            set => SetProperty(ref _pathFigureCollection, value);
        }
        #endregion

        #region Methods

        public void CreateRadius(Geometry cmGeometry, double radius, Units units)
        {
            // Only a non-empty point geometry is drawn, and only while the radius is enabled.
            // Anything else, null included, hides an overlay that is showing and keeps the last
            // stored point.
            if (cmGeometry == null || cmGeometry.Type != GeometryType.Point || cmGeometry.PointCount == 0 || !IsRadiusEnabled)
            {
                if (VisibilityRadius)
                    VisibilityRadius = false;
                return;
            }

            if (!VisibilityRadius)
                VisibilityRadius = true;

            _currentRadius = radius;
            // The points go into a new point geometry tagged with the spatial reference of the map
            // view's current transformation.
            _currentGeometry = new Geometry(GeometryType.Point, cmGeometry.GetPoints(), App.bu().MapsViewModel.MapViewLightApi.NativeMapView.Transformation.SpatialReference);
            _currentUnits = units;

            RecalculatePosition(_currentGeometry, _currentRadius, _currentUnits);
        }

        public void TryToRecalculate(double radius, Units units)
        {
            _currentRadius = radius;
            _currentUnits = units;

            TryToRecalculate();
        }

        public void TryToRecalculate()
        {
            // Nothing is drawn before CreateRadius has stored a point, while units are Unknown, or
            // while the radius is disabled. A radius and units passed to the overload are still
            // stored for the next draw.
            if (_currentGeometry == null || _currentUnits == Units.Unknown || !IsRadiusEnabled)
                return;

            RecalculatePosition(_currentGeometry, _currentRadius, _currentUnits);
        }

        private void RecalculatePosition(Geometry cmGeometry, double radius, Units units)
        {
            // The work starts on a pool task and is handed to App.UIThreadInvoke, so the caller
            // does not wait for the drawing.
            Task.Run(async () =>
            {
                await App.UIThreadInvoke(() =>
                {
                    PathFigureCollection pathFigureCollection = new PathFigureCollection();
                    // The radius becomes meters before buffering. For example, 2 kilometers
                    // becomes a 2000 meter geodesic buffer around the point.
                    double bufferDistance = Alravex.eLiteMap.Geometry.UnitConverter.ConvertUnits(radius, units, Units.Meters);
                    Geometry buffer = TopologicalOperator.GeodesicBuffer(cmGeometry, bufferDistance);
                    var bufferPoints = buffer.GetPoints();

                    if (bufferPoints != null && bufferPoints.Count() > 0)
                    {
                        int startIndex = 0;
                        // GetParts yields the point count of each ring, and startIndex walks the
                        // flat point list. With parts of 3 and 4 points, the first slice is points
                        // 0 to 2 and the second is points 3 to 6.
                        foreach (var currentPartSize in buffer.GetParts())
                        {
                            var currentBufferPart = bufferPoints.Skip(startIndex).Take(currentPartSize).ToArray();
                            startIndex += currentPartSize;

                            // Device points with a Y of zero or less are dropped, and a ring left
                            // with no points adds no figure.
                            var currentPointsPartTranformet = App.bu().MapsViewModel.MapToDevice(currentBufferPart)?.Select(x => new Point { X = x.X, Y = x.Y })?.Where(x => x.Y > 0).ToArray();

                            if (currentPointsPartTranformet == null || currentPointsPartTranformet.Count() == 0)
                                continue;

                            PolyLineSegment segment = new PolyLineSegment(new PointCollection(currentPointsPartTranformet), true);
                            // Figures stay open, so each ring is drawn as a polyline that starts
                            // at its first kept point.
                            PathFigure figure = new PathFigure { IsClosed = false, StartPoint = currentPointsPartTranformet.First() };
                            figure.Segments.Add(segment);
                            pathFigureCollection.Add(figure);
                        }
                    }

                    // Assigning a whole new collection at the end raises one change instead of
                    // updating the bound figures piece by piece.
                    PathFigureCollection = pathFigureCollection;
                });
            });
        }

        /// <summary>
        /// Redraws with the stored point, radius and units on every map view change while the
        /// overlay is visible.
        /// </summary>
        private void OnViewChanged(object sender, EventArgs e) => RecalculatePosition(_currentGeometry, _currentRadius, _currentUnits);
        #endregion
    }
}
