/*
 * Pairs a renderer with the priority passed to AddRenderer on a map view.
 */
using Alravex.eLiteMap.Rendering;

namespace ObriNo.CarryMap.Client.Desktop.Controls
{
	public interface IRenderer
	{
		Renderer Renderer { get; }
		int Priority { get; }
	}
}
