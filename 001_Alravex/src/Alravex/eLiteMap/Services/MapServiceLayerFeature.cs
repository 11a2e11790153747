#pragma warning disable CS1591

using Alravex.eLiteMap.Engine;

namespace Alravex.eLiteMap.Services
{
	/// <summary>
	/// A feature returned from a specific layer. All of its values come from the native object on
	/// each read.
	/// </summary>
	[TypeCode (40004)]
	public class MapServiceLayerFeature : MapServiceFeature
	{
		internal MapServiceLayerFeature (System.IntPtr handle) : base (handle) { }

		public int LayerId { get { return cyb.twg(NativeRuntime.GetBridge(), this); } }

		public string LayerName { get { return cyc.twi(NativeRuntime.GetBridge(), this); } }

		public string Name { get { return cyd.twk(NativeRuntime.GetBridge(), this); } }

		public string DisplayFieldName { get { return cye.twm(NativeRuntime.GetBridge(), this); } }
	}
}
