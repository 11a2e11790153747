/*
 * Draws a set of concentric geodesic distance rings over the map, with distance labels and compass
 * letters, as bindable WPF path data. The map's view-changed event, window resizes, the ruler
 * option and unit changes all lead to RecalculateCircleScale on the UI thread. That method picks a
 * rounded ring step from the current scale, buffers the ring centre geodesically at multiples of
 * that step and converts each buffer into PathFigures and label positions. Ring label objects come
 * from a list sized by the window diagonal, so the list must be rebuilt before a recalculation
 * when the window size changes. With FreezePosition set, the rings stay anchored to a stored map
 * point instead of the screen centre.
 */
using Alravex.eLiteMap.Display;
using Alravex.eLiteMap.Geometry;
using ObriNo.CarryMap.Client.Desktop.Converters;
using ObriNo.CarryMap.Client.Desktop.Core;
using ObriNo.CarryMap.Client.Desktop.Models;
using ObriNo.CarryMap.Client.Desktop.Extensions;
using ObriNo.CarryMap.Engine.Common.Tools;
using ObriNo.CarryMap.Engine.MVVM.ViewModels.Common;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Media;
using Point = Alravex.eLiteMap.Geometry.Point;
using Geometry = Alravex.eLiteMap.Geometry.Geometry;

namespace ObriNo.CarryMap.Client.Desktop.ViewModels
{
    internal class CircleScaleMapViewModel : MapApiViewModelBase
    {
        /// <summary>
        /// Stores the visibility option and an initial unscaled screen-centre device point, then
        /// subscribes to view changes. The ring list is sized last, so a view-changed event raised
        /// before construction ends would find CircleRulerViewModels still null.
        /// </summary>
        public CircleScaleMapViewModel (MapViewLightApiModel mapViewLightApiModel, bool visible) : base(mapViewLightApiModel)
        {
            _pathFigureCollection = new PathFigureCollection();
            _optionShowCircularRuler = visible;
            _visibilityRuler = visible;

            CurrentDevicePoint = CalculateCenter();

            MapViewLightApi.OnViewChanged += ViewChangedRecalculate;

            СalculateCirclesCount();
        }

        

        /// <summary>
        /// Rebuilds the ring list for the new window size before recalculating, because the loops
        /// index into that list. Being async void, it swallows every exception so that nothing
        /// escapes to the event dispatcher.
        /// </summary>
        public async void OnMainWindowSizeChanged(object sender, SizeChangedEventArgs e)
        {
            try
            {
                СalculateCirclesCount();
                await App.UIThreadInvoke(() => RecalculateCircleScale());
            }
            catch
            {
            }
        }

        /// <summary>
        /// Centre of the window area below the subheader, in unscaled window units; a 1920 by 1080
        /// window gives (960, 524.5).
        /// </summary>
        private Point CalculateCenter()
        {
            return new Point(App.RootWindow.ActualWidth / 2.0, (App.RootWindow.ActualHeight - SUBHEADERSIZE) / 2.0);
        }

        /// <summary>
        /// Runs the recalculation synchronously on the UI thread, so the map's view-changed handler
        /// returns only after the rings have been rebuilt.
        /// </summary>
        public void RecalculateExecute()
        {
            App.UIThreadInvokeSync(() => RecalculateCircleScale());
        }

        #region Props

        public bool OptionShowCircularRuler
        {
            get { return _optionShowCircularRuler; }
            // Changing the option also sets VisibilityRuler directly. It then queues a
            // recalculation without awaiting it, which can hide the ruler again if the scale or
            // spatial reference rules it out.
            set
            {
                SetProperty(ref _optionShowCircularRuler, value);
                VisibilityRuler = value;
                TaskTools.Fast(App.UIThreadInvoke(() => RecalculateCircleScale()));
            }
        }

        public RotateTransform RotateTransform
        {
            get
            {
                return _rotateTransform;
            }

            set
            {
                SetProperty(ref _rotateTransform, value);
            }
        }

        /// <summary>
        /// Centre of the rings on the screen, and the map point under it.
        /// </summary>
        public Point CurrentDevicePoint { get; private set; }

        public Point CurrentMapPoint { get; private set; }

        public bool VisibilityRuler
        {
            get { return _visibilityRuler; }
            set { SetProperty(ref _visibilityRuler, value); }
        }

        public PathFigureCollection PathFigureCollection
        {
            get
            {
                return _pathFigureCollection;
            }

            set
            {
                SetProperty(ref _pathFigureCollection, value);
            }
        }

        public Thickness CompassMargin
        {
            get
            {
                return _compassMargin;
            }

            set
            {
                SetProperty(ref _compassMargin, value);
            }
        }

        /// <summary>
        /// The four compass letters come from the current localization on each read;
        /// UnitMeasureChanged raises their change notifications.
        /// </summary>
        public string East
        {
            get
            {
                return Application.Current.Localization.MeasureLocalization.East;
            }
        }

        public string South
        {
            get
            {
                return Application.Current.Localization.MeasureLocalization.South;
            }
        }

        public string West
        {
            get
            {
                return Application.Current.Localization.MeasureLocalization.West;
            }
        }

        public string North
        {
            get
            {
                return Application.Current.Localization.MeasureLocalization.North;
            }
        }
        #endregion

        #region Fields

        private const int DEFAULT_DIAMETER_IN_CENTIMETERS = 6;
        private const int FONTSIZE = 12;
        private const int SUBHEADERSIZE = 31;
        /// <summary>
        /// Public field, not a property, so setting it raises no notification and only takes effect
        /// at the next recalculation.
        /// </summary>
        public bool FreezePosition;
        private bool _optionShowCircularRuler;
        private RotateTransform _rotateTransform;
        private bool _visibilityRuler;
        private PathFigureCollection _pathFigureCollection;
        private Thickness _compassMargin;

        #endregion

        #region Methods

        private void ViewChangedRecalculate(object sender, EventArgs e)
        {
            RecalculateExecute();
        }

        private void RecalculateCircleScale()
        {
            try
            {
                var nmv = MapViewLightApi.NativeMapView;
                // The ruler is hidden when the option is off, the map is not initialised, or the
                // scale lies outside 70 to 250000000. The ring objects and path data are left as
                // they were.
                if ((!OptionShowCircularRuler) || (!nmv.IsInitialize) || nmv.Transformation.Scale > 250000000 || nmv.Transformation.Scale < 70)
                {
                    VisibilityRuler = false;
                    return; // Scale > 250.000.000 || Scale < 70
                }
                if (App.OptionsViewModel != null)
                {
                    // With no spatial reference, no geodesic work is possible, so the ruler and
                    // the blocked flag are both cleared. Otherwise the shared options view model
                    // is marked blocked while rings are drawn.
                    if (nmv.Transformation.SpatialReference == null)
                    {
                        if (App.OptionsViewModel.IsCircleScaleBlocked || VisibilityRuler)
                            VisibilityRuler = App.OptionsViewModel.IsCircleScaleBlocked = false;
                        return;
                    }
                    else if (!App.OptionsViewModel.IsCircleScaleBlocked)
                    {
                        App.OptionsViewModel.IsCircleScaleBlocked = true;
                    }
                }

                var dt = nmv.Transformation;
                var center = CalculateCenter();
                // The centre is scaled by the window's scale factors to get device pixels;
                // CompassMargin divides them back out, because layout margins use unscaled units.
                VisualExtensions.GetScaleFactors(App.Provider.MainWindow, out double xScale, out double yScale);
                center = new Point(center.X * xScale, center.Y * yScale);
                // Frozen rings keep their map point and move on screen with it. Unfrozen rings
                // stay at the screen centre, and their map point is re-read from the current view.
                if (FreezePosition)
                {
                    CurrentDevicePoint = MapToDevice(new[] { CurrentMapPoint }).First();
                    CurrentDevicePoint = new Point(CurrentDevicePoint.X * xScale, CurrentDevicePoint.Y * yScale);
                }
                else
                {
                    CurrentDevicePoint = center;
                    CurrentMapPoint = dt.DeviceToMap(new[] { CurrentDevicePoint })[0];
                }
                VisibilityRuler = true;
                CompassMargin = new Thickness(CurrentDevicePoint.X / xScale, CurrentDevicePoint.Y / yScale, 0, 0);
                RotateTransform = new RotateTransform() { CenterX = center.X, CenterY = center.Y, Angle = App.MapsViewModel.CompassRotation };
                var mapPointGeometry = new Geometry(GeometryType.Point, CurrentMapPoint.Enumerate().ToArray(), MapViewLightApi.NativeMapView.Transformation.SpatialReference);

                // Yields the ring step and its units; if no step can be chosen, the previous path
                // data and labels stay unchanged.
                if (!TryGetCircularInfo(CurrentDevicePoint, mapPointGeometry, dt, out double oneCircleStep, out Units oneCircleStepUnits))
                    return;

                // Upper limit on ring radius: 6500 km expressed in the step's units, e.g. 6500
                // when the step is in kilometres. Rings beyond it, or smaller than one step, get
                // collapsed labels.
                var circleStepDiameterInUnits = UnitConverter.ConvertUnits(6500, Units.Kilometers, oneCircleStepUnits);
                var units = Unit.GetAbbr(oneCircleStepUnits);

                var tmpPathFigureCollection = new PathFigureCollection();

                Geometry lineToRightUpperCorner = null;
                if (FreezePosition)
                {
                    // Picks whichever device-rectangle corner has the largest Manhattan distance
                    // from the ring centre. For a centre at (100, 100) in a 0..800 by 0..600
                    // rectangle, the distances are 200, 600, 800 and 1200, so (800, 600) is
                    // chosen. Ring labels are then placed where each ring crosses the line to that
                    // corner.
                    var rightUpperCornerPoint = new[] { new { Point = new Point(dt.DeviceRect.XMin, dt.DeviceRect.YMin), Dist = Math.Abs(dt.DeviceRect.XMin - CurrentDevicePoint.X) + Math.Abs(dt.DeviceRect.YMin - CurrentDevicePoint.Y) }, new { Point = new Point(dt.DeviceRect.XMin, dt.DeviceRect.YMax), Dist = Math.Abs(dt.DeviceRect.XMin - CurrentDevicePoint.X) + Math.Abs(dt.DeviceRect.YMax - CurrentDevicePoint.Y) }, new { Point = new Point(dt.DeviceRect.XMax, dt.DeviceRect.YMin), Dist = Math.Abs(dt.DeviceRect.XMax - CurrentDevicePoint.X) + Math.Abs(dt.DeviceRect.YMin - CurrentDevicePoint.Y) }, new { Point = new Point(dt.DeviceRect.XMax, dt.DeviceRect.YMax), Dist = Math.Abs(dt.DeviceRect.XMax - CurrentDevicePoint.X) + Math.Abs(dt.DeviceRect.YMax - CurrentDevicePoint.Y) } }.OrderByDescending(x => x.Dist).FirstOrDefault().Point;
                    lineToRightUpperCorner = new Geometry(GeometryType.Polyline, new[] { CurrentMapPoint, dt.DeviceToMap(new[] { rightUpperCornerPoint })[0] }, MapViewLightApi.NativeMapView.Transformation.SpatialReference);
                }

                var center1 = dt.DeviceToMap(new[] { center })[0];
                // Distance from the screen centre to the ring centre, floored to a whole number of
                // steps. With a 2 km step and 7.3 km, (int)3.65 is 3, giving 6. When unfrozen both
                // points coincide, so this is 0 and the middle label collapses.
                var name1 = (int)(GeoDistance(center1, CurrentMapPoint, oneCircleStepUnits) / oneCircleStep) * oneCircleStep;

                // The middle list entry holds the ring nearest the screen centre. The two loops
                // below fill entries below and above it with radii one step smaller or larger per
                // index.
                int middleElementIndex = CircleRulerViewModels.Count / 2;

                // Unlike the outer rings, the middle ring skips the view-bounds test, so it is
                // drawn whenever its radius lies within the limits.
                if (name1 > circleStepDiameterInUnits || name1 < oneCircleStep)
                {
                    CircleRulerViewModels[middleElementIndex].LabelVisibility = Visibility.Collapsed;
                }
                else
                {
                    var geoRadius = UnitConverter.ConvertUnits(name1, oneCircleStepUnits, Units.Meters);
                    var geoBuffer = TopologicalOperator.GeodesicBuffer(mapPointGeometry, geoRadius);
                    var points = geoBuffer.GetPoints();
                    if (points != null && points.Count() > 0)
                    {
                        SetCircle(geoBuffer, points, dt, tmpPathFigureCollection, lineToRightUpperCorner, CircleRulerViewModels[middleElementIndex], name1, units);
                    }
                }

                double x1 = name1;
                // Walks indices from Count/2 - 1 down to 1, shrinking the radius by one step each
                // time. Zero and negative radii fall under the lower limit, so their labels
                // collapse.
                for (int i = CircleRulerViewModels.Count / 2 - 1; 0 < i; i--)
                {
                    x1 -= oneCircleStep;
                    if (x1 > circleStepDiameterInUnits || x1 < oneCircleStep)
                    {
                        CircleRulerViewModels[i].LabelVisibility = Visibility.Collapsed;
                        continue;
                    }
                    var geoRadius = UnitConverter.ConvertUnits(x1, oneCircleStepUnits, Units.Meters);
                    var geoBuffer = TopologicalOperator.GeodesicBuffer(mapPointGeometry, geoRadius);
                    // Skips rings whose buffer extent lies entirely outside the fitted view
                    // bounds, so no path is built for rings that cannot be seen.
                    if (!dt.FittedBounds.Intersects(geoBuffer.Extent))
                    {
                        CircleRulerViewModels[i].LabelVisibility = Visibility.Collapsed;
                        continue;
                    }
                    var points = geoBuffer.GetPoints();
                    if (points != null && points.Count() > 0)
                    {
                        SetCircle(geoBuffer, points, dt, tmpPathFigureCollection, lineToRightUpperCorner, CircleRulerViewModels[i], x1, units);
                    }
                }
                double x2 = name1;
                // Walks indices above the middle to the end of the list, growing the radius by one
                // step each time until it passes the 6500 km limit.
                for (int i = CircleRulerViewModels.Count / 2 + 1; i < CircleRulerViewModels.Count; i++)
                {
                    x2 += oneCircleStep;
                    if (x2 > circleStepDiameterInUnits || x2 < oneCircleStep)
                    {
                        CircleRulerViewModels[i].LabelVisibility = Visibility.Collapsed;
                        continue;
                    }
                    var geoRadius = UnitConverter.ConvertUnits(x2, oneCircleStepUnits, Units.Meters);
                    var geoBuffer = TopologicalOperator.GeodesicBuffer(mapPointGeometry, geoRadius);
                    if (!dt.FittedBounds.Intersects(geoBuffer.Extent))
                    {
                        CircleRulerViewModels[i].LabelVisibility = Visibility.Collapsed;
                        continue;
                    }
                    var points = geoBuffer.GetPoints();
                    if (points != null && points.Count() > 0)
                    {
                        SetCircle(geoBuffer, points, dt, tmpPathFigureCollection, lineToRightUpperCorner, CircleRulerViewModels[i], x2, units);
                    }
                }
                // All figures go into a fresh collection and are assigned once, so the binding
                // sees a single change instead of one per ring.
                PathFigureCollection = tmpPathFigureCollection;
            }
            catch (Exception e)
            {
                // Failures are reported and the previous path data stays on screen.
                ClientLoger.Instance.ReportException(e);
            }
        }

        private Point[] MapToDevice(Point[] points)
        {
            var deviceCoordinatesPoints = MapViewLightApi.NativeMapView.Transformation.MapToDevice(points);
            // Rescales transformation pixels by 96/Dpi, e.g. 0.667 at Dpi 144, to get the units
            // SetCircle and the labels work in.
            double dpi = 96 / DisplayProperties.Dpi;
            return deviceCoordinatesPoints.Select(p => new Point(p.X * dpi, p.Y * dpi)).ToArray();
        }

        private bool TryGetCircularInfo(Point devicePoint, Geometry mapPointGeometry, DisplayTransformation dt, out double rounded, out Units units)
        {
            rounded = 0;
            units = Units.Meters;

            try
            {
                // Any unit measure other than metres or kilometres switches to feet and miles.
                bool imperial = App.MapsViewModel.UnitMeasure != Units.Meters && App.MapsViewModel.UnitMeasure != Units.Kilometers;
                var firstMeasure = imperial ? Units.Feet : Units.Meters;
                var secondMeasure = imperial ? Units.Miles : Units.Kilometers;
                var measureRadius = GetAverageRadius(devicePoint, mapPointGeometry, dt, firstMeasure);
                var kmRadius = UnitConverter.ConvertUnits(measureRadius, firstMeasure, secondMeasure);
                double meters = 0;
                // Prefers the larger unit once the average radius reaches 1 in it. A 3400 m radius
                // is 3.4 km, so kilometres are used and 3.4 is passed on for rounding. Radii under
                // 1 in both units give no step.
                if (kmRadius >= 1)
                {
                    meters = kmRadius;
                    units = secondMeasure;
                }
                else if (measureRadius >= 1)
                {
                    meters = measureRadius;
                    units = firstMeasure;
                }
                else
                    return false;

                rounded = ScaleMapViewModel.FindClosestScale(meters);
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Returns the average radius of the approximate circle of 6 cm radius
        /// </summary>
        private double GetAverageRadius(Point devicePoint, Geometry mapPointGeometry, DisplayTransformation dt, Units units)
        {
            // Pixel offset from the centre to sample: at Dpi 96 it is 96 / 2.5 * 6 = 230.4 pixels.
            double pxDistance = DisplayProperties.Dpi / 2.5 * DEFAULT_DIAMETER_IN_CENTIMETERS;

            var devicePoints = new List<Point>
            {
                new Point(devicePoint.X, devicePoint.Y + pxDistance),
                new Point(devicePoint.X, devicePoint.Y - pxDistance),
                new Point(devicePoint.X + pxDistance, devicePoint.Y),
                new Point(devicePoint.X - pxDistance, devicePoint.Y),
            }.ToArray();

            // Converts four offsets (below, above, right, left) to map points and sums their
            // geodesic distances to the centre. Averaging the sum evens out projection stretch
            // between the axes.
            var geomDistanceSum = dt.DeviceToMap(devicePoints)
                .Select(x => new Geometry(GeometryType.Point, x.Enumerate().ToArray(), MapViewLightApi.NativeMapView.Transformation.SpatialReference))
                .Sum(x => TopologicalOperator.GeodesicDistance(x, mapPointGeometry, units));

            return geomDistanceSum / devicePoints.Length;
        }

        private void SetCircle(Geometry geoBuffer, Point[] points, DisplayTransformation dt, PathFigureCollection tmpPathFigureCollection, Geometry labelLine, CircleRulerViewModel circle, double geoRadius, string labelText)
        {
            int p = 0;
            // Each buffer part's length selects the next run of the flat point array, and each run
            // becomes its own open PathFigure. The offset p advances after each part so runs never
            // overlap.
            foreach (var length in geoBuffer.GetParts())
            {
                var pp = points.Skip(p).Take(length).ToArray();
                var devicePoints = MapToDevice(pp).Select(x => new System.Windows.Point { X = x.X, Y = x.Y });
                var bzss = new PolyLineSegment(new PointCollection(devicePoints), true);
                var tmpPathFigure = new PathFigure() { IsClosed = false, StartPoint = devicePoints.First() };
                tmpPathFigure.Segments.Add(bzss);
                tmpPathFigureCollection.Add(tmpPathFigure);
                p += length;
            }
            // Frozen rings label at the last point where the ring meets the corner line. Unfrozen
            // rings label at the buffer's first point. If the intersection has no points,
            // LastOrDefault yields (0,0).
            var lastDevicePoint = MapToDevice(FreezePosition ? TopologicalOperator.Intersect(geoBuffer, labelLine).GetPoints() : new[] { points.First() }).Select(x => new System.Windows.Point { X = x.X, Y = x.Y }).LastOrDefault();
            // Shifts the label left 10 and up 12 from the anchor point. It is shown only when a
            // 12-unit band around the anchor fits between the top and the area above the
            // subheader.
            circle.LabelPositionOnDisplay = new Thickness(lastDevicePoint.X - 10, lastDevicePoint.Y - 12, 0, 0);
            circle.LabelText = $"{geoRadius} {labelText}";
            circle.LabelVisibility = (lastDevicePoint.Y - 12 >= 0 && lastDevicePoint.Y + 12 <= App.RootWindow.ActualHeight - SUBHEADERSIZE) ? Visibility.Visible : Visibility.Collapsed;
        }

        /// <summary>
        /// Returns the distance in the given units between two points in the Geographical Coordinate System by their Y, X values.
        /// </summary>
        private double GeoDistance(Point from, Point to, Units units)
        {
            // Haversine distance with this radius in metres, computed after projecting both points
            // to WGS84 degrees, then converted to the requested units.
            long earthRadius = 6372795;
            var fromGeoPoint = from.Project(MapViewLightApi.NativeMapView.Transformation.SpatialReference, SpatialReference.WGS84);
            var toGeoPoint = to.Project(MapViewLightApi.NativeMapView.Transformation.SpatialReference, SpatialReference.WGS84);

            double lat1 = fromGeoPoint.Y,
                long1 = fromGeoPoint.X,
                lat2 = toGeoPoint.Y,
                long2 = toGeoPoint.X;

            double rad = (lat1 * Math.PI) / 180;
            double rad2 = (lat2 * Math.PI) / 180;
            double dlt = ((lat2 - lat1) * Math.PI) / 180;
            double dln = ((long2 - long1) * Math.PI) / 180;

            double d1 = Math.Sin(dlt / 2) * Math.Sin(dlt / 2) + (Math.Cos(rad) * Math.Cos(rad2) * Math.Sin(dln / 2) * Math.Sin(dln / 2));
            double d2 = 2 * Math.Atan2(Math.Sqrt(d1), Math.Sqrt(1 - d1));

            double realDistance = earthRadius * d2;

            return UnitConverter.ConvertUnits(realDistance, Units.Meters, units);
        }

        /// <summary>
        /// Generates amount of elements in CircleRulerViewModels; which is a distance from a point on the screen to a diagonal angle.
        /// </summary>
        private void СalculateCirclesCount()
        {
            try
            {
                // Ring spacing in pixels: at Dpi 96 it is 96 / 2.5 * 1.5 = 57.6. A 1920 by 1080
                // window has a diagonal of about 2202.9, giving Math.Round(38.2) + 1 = 39 entries
                // with the middle one at index 19.
                var diameter = DisplayProperties.Dpi / 2.5 * 1.5; //the diameter of the buffer is 1,5
                var diagonal = Math.Sqrt(Math.Pow(App.RootWindow.ActualWidth, 2) + Math.Pow(App.RootWindow.ActualHeight, 2));
                var amountOfCircle = Math.Round(diagonal / diameter) + 1;

                // A new list replaces the old; its change is raised below.
                CircleRulerViewModels = new List<CircleRulerViewModel>();
                for (int i = 0; i < amountOfCircle; i++)
                    CircleRulerViewModels.Add(new CircleRulerViewModel());
            }
            catch
            {
                // If the window size cannot be read, two entries are used, which leaves room only
                // for the middle ring and one larger ring.
                CircleRulerViewModels = new List<CircleRulerViewModel>(new[] { new CircleRulerViewModel(), new CircleRulerViewModel() });
            }
            OnPropertyChanged(() => CircleRulerViewModels);
        }

        /// <summary>
        /// A unit change can switch between metric and imperial steps, so the rings are rebuilt and
        /// the localized compass letters are raised again.
        /// </summary>
        public async void UnitMeasureChanged()
        {
            await App.UIThreadInvoke(() =>
            {
                RecalculateCircleScale();
                OnPropertyChanged(() => East);
                OnPropertyChanged(() => South);
                OnPropertyChanged(() => West);
                OnPropertyChanged(() => North);
            });
        }

        #endregion

        #region Subclasses

        public List<CircleRulerViewModel> CircleRulerViewModels { get; private set; }

        public class CircleRulerViewModel : BindableBase
        {
            private string _labelText;
            private Thickness _labelPositionOnDisplay;
            /// <summary>
            /// Labels start collapsed, so entries that no recalculation touches stay hidden.
            /// </summary>
            private Visibility _labelVisibility = Visibility.Collapsed;
            public Visibility LabelVisibility
            {
                get { return _labelVisibility; }
                set { SetProperty(ref _labelVisibility, value); }
            }

            public string LabelText
            {
                get { return _labelText; }
                set { SetProperty(ref _labelText, value); }
            }

            public Thickness LabelPositionOnDisplay
            {
                get { return _labelPositionOnDisplay; }
                set { SetProperty(ref _labelPositionOnDisplay, value); }
            }
        }

        #endregion
    }
}
