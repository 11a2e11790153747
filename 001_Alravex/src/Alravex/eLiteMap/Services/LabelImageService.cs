/*
 * Wraps a native image service that maps attach to and detach from, and builds its renderer for a
 * map view.
 */
#pragma warning disable CS1591

using Alravex.eLiteMap.Rendering;
using Alravex.eLiteMap.UI;

namespace Alravex.eLiteMap.Services
{
	public class LabelImageService : ImageMapService
	{
		public LabelImageService () : base (cwk.GetHandleTen(NativeRuntime.GetBridge())) { }

		protected override Renderer CreateRendererBase (MapView mapView)
		{
			// The fade-out model passed to the factory is cast from an integer read from the
			// embedded array table.
			return RendererFactory.Create(this, mapView, (ImageServiceRenderer.FadeoutModel)EmbeddedArrayLoader.GetInt32(1));
		}

		public void AddMap (Carto.Map map)
		{
			cwm.AddMapToService(NativeRuntime.GetBridge(), this, map);
		}

		public void RemoveMap (Carto.Map map)
		{
			cwn.RemoveMapFromService(NativeRuntime.GetBridge(), this, map);
		}
	}
}
