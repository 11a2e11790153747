using System;
using System.Linq;
using Alravex.eLiteMap.Display;
using Alravex.eLiteMap.Geometry;
using Alravex.eLiteMap.Rendering;
using ObriNo.CarryMap.Client.Desktop.Controls;
using ObriNo.CarryMap.Engine.Common.Source;
using Color = Alravex.eLiteMap.Drawing.Color;
using Geometry = Alravex.eLiteMap.Geometry.Geometry;
using Point = Alravex.eLiteMap.Geometry.Point;

namespace ObriNo.CarryMap.Client.Desktop.ViewModels
{
    /// <summary>
    /// Drawing the geometry of a new feature: freehand through the freehand renderer, or vertex
    /// by vertex (straight lines) shown by the edit renderer, as the drawing method option says.
    /// </summary>
    internal sealed partial class RootMapViewModel
    {
        /// <summary>
        /// The graphic notes of the map opened last, made again when another map opens, so notes
        /// go to the package of the map they are drawn on; null while no map file is open.
        /// </summary>
        public GraphicNoteViewModel EnsureGraphicNotes()
        {
            var source = _sourceMaps.OfType<ISourceInfo>().LastOrDefault()?.Source;
            if (source != _graphicNoteViewModel?.MapSource && source != null && MapViewLightApi != null)
            {
                _graphicNoteViewModel?.Dispose();
                _graphicNoteViewModel = new GraphicNoteViewModel(MapViewLightApi, source);
                NotifyChanged(nameof(GraphicNoteViewModel));
            }
            return _graphicNoteViewModel;
        }

        /// <summary>
        /// Starts drawing a geometry of the type; geometryChanged hears each change (old, new,
        /// index of the vertex added).
        /// </summary>
        public void StartDrawing(GeometryType geometryType, Action<Geometry, Geometry, int?> geometryChanged)
        {
            _userEditGeometryType = geometryType;
            _userEditGeometry = null;
            _geometryChanged = geometryChanged;
            _freehandRendererPointsCount = 0;
            _lastFreehand = null;
            _isDrawing = true;
            MapViewLightApi.IsStrokeDrawing = IsFreehandDrawing;
            if (IsFreehandDrawing)
            {
                if (_freehandRenderer == null)
                {
                    _freehandRenderer = new FreehandRenderer(MapViewLightApi.NativeMapView);
                    MapViewLightApi.AddRenderer(_freehandRenderer, RendererInfo.FHEditPriority);
                }
                if (geometryType == GeometryType.Polygon)
                    _freehandRenderer.BeginPolygon(Color.Red, FREEHAND_WIDTH, new Color(255, 0, 0, 64));
                else
                    _freehandRenderer.Begin(Color.Red, FREEHAND_WIDTH);
            }
            else if (_editRenderer == null)
            {
                _editRenderer = new GraphicsRenderer(MapViewLightApi.NativeMapView);
                MapViewLightApi.AddRenderer(_editRenderer, RendererInfo.EditPriority);
            }
        }

        /// <summary>
        /// A point is a single tap; lines and polygons are drawn freehand only when the option
        /// says so.
        /// </summary>
        private bool IsFreehandDrawing => _userEditGeometryType != GeometryType.Point && GeometryDrawingMethodVM.IsFreehand;

        /// <summary>
        /// Adds the vertex tapped on the map (straight-line method); a point takes the last tap.
        /// </summary>
        public void AddDrawingPoint(Point point)
        {
            if (!_isDrawing || IsFreehandDrawing)
                return;
            var old = _userEditGeometry?.Clone();
            if (_userEditGeometry == null || _userEditGeometryType == GeometryType.Point)
                _userEditGeometry = new Geometry(_userEditGeometryType, new[] { point }, SpatialReference);
            else
                _userEditGeometry.AddPoint(point);
            _editRenderer.RemoveAllElements();
            _editRenderer.AddElement(0, CreateEditSymbol(), _userEditGeometry);
            _geometryChanged?.Invoke(old, _userEditGeometry, _userEditGeometry.PointCount - 1);
        }

        /// <summary>
        /// Ends the drawing and gives the geometry drawn, or null.
        /// </summary>
        public Geometry EndDrawing()
        {
            var geometry = IsFreehandDrawing ? _freehandRenderer.End() : _userEditGeometry;
            _editRenderer?.RemoveAllElements();
            _isDrawing = false;
            MapViewLightApi.IsStrokeDrawing = false;
            _userEditGeometry = null;
            _geometryChanged = null;
            MapViewLightApi.Refresh();
            return geometry;
        }

        private Symbol CreateEditSymbol()
        {
            switch (_userEditGeometryType)
            {
                case GeometryType.Point:
                    return new SimpleMarkerSymbol { Color = Color.Red, Size = 8 };
                case GeometryType.Polygon:
                    return new SimpleFillSymbol { Color = new Color(255, 0, 0, 64), OutlineSymbol = new SimpleLineSymbol { Color = Color.Red, Width = FREEHAND_WIDTH } };
                default:
                    return new SimpleLineSymbol { Color = Color.Red, Width = FREEHAND_WIDTH };
            }
        }
    }
}
