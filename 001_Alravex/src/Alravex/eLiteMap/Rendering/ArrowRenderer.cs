using Alravex.eLiteMap.Drawing;
using Alravex.eLiteMap.Geometry;
using Alravex.eLiteMap.UI;

namespace Alravex.eLiteMap.Rendering
{
	/// <summary>
	/// TCX.29051.1: A predefined renderer rendering a straight arrow between two user interactions.
	/// </summary>
	public class ArrowRenderer : Renderer
	{
		/// <summary>
		/// TCX.29051.3: Initailizes an instance of ArrowRenderer with the specified MapView object.
		/// </summary>
		public ArrowRenderer(MapView mapView) : base(Api.EltARCreate(NativeRuntime.GetBridge(), mapView))
		{
		}
		
		/// <summary>
		/// TCX.29051.4: Starts rendering for the current rendering cycle.
		/// </summary>
		/// <param name="color">The color to render the arrow.</param>
		/// <param name="width">The width (in display pixels) to render the arrow.</param>
		public void Begin(Color color, double width)
		{
			// The color is passed as its packed Rgba value; width is in display pixels.
			Api.EltARBegin(NativeRuntime.GetBridge(), this, color.Rgba, width);
		}

		/// <summary>
		/// TCX.29077.2: Ends rendering for the current editing session and returns the drawn arrow geometry.
		/// </summary>
		public Geometry.Geometry End()
		{
			// The arrow geometry is read from the renderer and wrapped as a Geometry object.
			return HandleExtensions.ToCreatedObject(Api.EltARGetGeometry(NativeRuntime.GetBridge(), this), p => p.ToGeometry());
		}

		/// <summary>
		/// TCX.29051.11: Sets the style of the specified instance of ArrowRenderer for this instance.
		/// </summary>
		public void SetStyle(Color color, double width)
		{
			// Uses the same color and width encoding as Begin.
			Api.EltARSetStyle(NativeRuntime.GetBridge(), this, color.Rgba, width);
		}
	}
}
