using System;
using System.Windows;
using Alravex.eLiteMap.Geometry;
using Alravex.eLiteMap.Rendering;
using Alravex.eLiteMap.UI;
using Point = System.Windows.Point;

namespace ObriNo.CarryMap.Client.Desktop.Controls
{
    /// <summary>
    /// A reduced API over the native MapView, used for navigation, zooming and managing renderers.
    /// </summary>
    public interface IMapViewLightApi
    {
        MapView NativeMapView { get; }
        event Action UserZooming;
        event Action<Point, Point> UserPanning;
        event EventHandler OnViewChanged;
        /// <summary>
        /// Steps one zoom level in or out. The bool tells whether the view changed.
        /// </summary>
        bool LevelZoom(bool zoomIn);
        void ChangeRotation(double angle, bool animation = true);
        /// <summary>
        /// Same level step, anchored at a device pixel position.
        /// </summary>
        bool LevelZoom(int deviceX, int deviceY, bool zoomIn);
        void LevelZoomCurentCoords(int deviceX, int deviceY, bool zoomIn);
        bool MoveToExtent(Envelope targetEnvelope, bool animate);
        /// <summary>
        /// A maxScale of 0 is the default and means no scale cap is passed.
        /// </summary>
        bool MoveToLevelExtent(Envelope targetEnvelope, bool zoomInLevel, bool animate, double maxScale = 0);

        //Обновить карту
        bool Refresh();
        /// <summary>
        /// Zooms by a factor, for example 2.0 or 0.5, rather than by a level step.
        /// </summary>
        bool Zoom(double zoomFactor);
        bool Zoom(double zoomFactor, Point position);
        Envelope GetCurrentExtent();
        /// <summary>
        /// The priority orders renderers; see IRenderer.Priority.
        /// </summary>
        void AddRenderer(Renderer renderer, int priority);
        void Init(Envelope extent, SpatialReference spatialReference, Units units, bool keepScale = false);
        void RemoveRenderer(Renderer renderer);
        void HideBrowser();
        double GetScaleForExtent(Envelope envelope);
        /// <summary>
        /// True while the map is turned away from north.
        /// </summary>
        bool GetMapRotationEnabled();
        bool IsDrawing();
        /// <summary>
        /// How many renderers the view draws.
        /// </summary>
        int MapCount { get; }
        /// <summary>
        /// True while a freehand or arrow stroke is drawn, so a drag draws instead of panning.
        /// </summary>
        bool IsStrokeDrawing { get; set; }
    }
}
