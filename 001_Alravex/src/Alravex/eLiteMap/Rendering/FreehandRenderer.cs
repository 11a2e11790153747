using Alravex.eLiteMap.Drawing;
using Alravex.eLiteMap.Geometry;
using Alravex.eLiteMap.UI;

namespace Alravex.eLiteMap.Rendering
{
	/// <summary>
	/// TCX.29051.2: A predefined renderer rendering a freehand drawn polyline between two user interactions.
	/// </summary>
	public class FreehandRenderer : Renderer
	{
		/// <summary>
		/// TCX.29051.5: Initailizes an instance of FreehandRenderer with the specified MapView object.
		/// </summary>
		public FreehandRenderer(MapView mapView) : base(Api.EltFRCreate(NativeRuntime.GetBridge(), mapView))
		{
		}
		
		/// <summary>
		/// TCX.29051.7: Starts rendering for the current editing session.
		/// </summary>
		/// <param name="color">The color to render the freehand drawn polyline.</param>
		/// <param name="width">The width (in display pixels) to render the freehand drawn polyline.</param>
		public void Begin(Color color, double width)
		{
			// Begin and BeginPolygon share one native call; false and a zero fill select a
			// polyline with no fill.
			Api.EltFRBegin(NativeRuntime.GetBridge(), this, color.Rgba, width, System.Convert.ToBoolean(0), 0);
		}

		/// <summary>
		/// TCX.29051.8: Starts rendering for a freehand drawn polygon rendering edit session.
		/// </summary>
		/// <param name="color">The boundary color to render the freehand drawn polygon.</param>
		/// <param name="width">The boundary width (in display pixels) to render the freehand drawn polygon.</param>
		/// <param name="fillColor">The fill color to render the freehand drawn polygon.</param>
		public void BeginPolygon(Color color, double width, Color fillColor)
		{
			// True selects polygon mode, with fillColor passed as its packed Rgba value.
			Api.EltFRBegin(NativeRuntime.GetBridge(), this, color.Rgba, width, System.Convert.ToBoolean(1), fillColor.Rgba);
		}

		/// <summary>
		/// TCX.29077.4: Ends rendering for the current editing session and returns the drawn polyline or polygon
		/// geometry.
		/// </summary>
		public Geometry.Geometry End()
		{
			// Ends the session on the native side and wraps the returned handle as a Geometry.
			return HandleExtensions.ToCreatedObject(Api.EltFREnd(NativeRuntime.GetBridge(), this), p => p.ToGeometry());
		}

		/// <summary>
		/// TCX.29064.1: Gets the raw Geometry object of the rendered or drawn geometry which may be of type Point,
		/// Polyline or Polygon.
		/// </summary>
		public Geometry.Geometry RawGeometry
		{
			get
			{
				// The raw geometry may be a Point, Polyline or Polygon, so callers must check its
				// type.
				return HandleExtensions.ToCreatedObject(Api.EltFRGetRawGeometry(NativeRuntime.GetBridge(), this), p => p.ToGeometry());
			}
		}

		/// <summary>
		/// TCX.29051.9: Sets the style of the specified instance of FreehandRenderer for this instance.
		/// </summary>
		public void SetStyle(Color color, double width)
		{
			// A fill value of 0 is passed, so this call sets only the stroke color and width.
			Api.EltFRSetStyle(NativeRuntime.GetBridge(), this, color.Rgba, width, 0);
		}

		/// <summary>
		/// TCX.29051.13: Sets the fill style of the specified instance of FreehandRenderer for this instance.
		/// </summary>
		public void SetFillStyle(Color color, double width, Color fillColor)
		{
			// Shares the native style call with SetStyle, adding fillColor as its packed Rgba
			// value.
			Api.EltFRSetStyle(NativeRuntime.GetBridge(), this, color.Rgba, width, fillColor.Rgba);
		}

		/// <summary>
		/// TCX.29077.1: Gets or sets a flag indicating whether the rendering is drawing.
		/// </summary>
		public bool IsDrawing
		{
			get
			{
				return Api.EltFRIsDrawing(NativeRuntime.GetBridge(), this);
			}
			set
			{
				// Sets the drawing state on the native side; the getter reads it back from there
				// as well.
				Api.EltFRSetIsDrawing(NativeRuntime.GetBridge(), this, value);
			}
		}
	}
}
