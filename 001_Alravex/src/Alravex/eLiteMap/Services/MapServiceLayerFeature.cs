/*
 * A map service feature that also reports its layer's id and name, its own name and the display
 * field name, each read through a native call on every access.
 */
#pragma warning disable CS1591

using Alravex.eLiteMap.Engine;

namespace Alravex.eLiteMap.Services
{
	[TypeCode (40004)]
	public class MapServiceLayerFeature : MapServiceFeature
	{
		internal MapServiceLayerFeature (System.IntPtr handle) : base (handle) { }

		public int LayerId { get { return cyb.GetIntFour(NativeRuntime.GetBridge(), this); } }

		public string LayerName { get { return cyc.GetStringOne(NativeRuntime.GetBridge(), this); } }

		public string Name { get { return cyd.GetStringTwo(NativeRuntime.GetBridge(), this); } }

		public string DisplayFieldName { get { return cye.GetStringThree(NativeRuntime.GetBridge(), this); } }
	}
}
