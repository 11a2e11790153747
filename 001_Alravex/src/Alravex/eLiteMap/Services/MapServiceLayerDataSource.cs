/*
 * A data source that selects a service layer by id, with the id held in native code.
 */
#pragma warning disable CS1591

using Alravex.eLiteMap.Engine;

namespace Alravex.eLiteMap.Services
{
	[TypeCode (40007)]
	public class MapServiceLayerDataSource : MapServiceDataSource
	{
		/// <summary>
		/// The parameterless constructor obtains a new native handle.
		/// </summary>
		public MapServiceLayerDataSource () : this (cxy.GetNativeHandle(NativeRuntime.GetBridge())) { }

		internal MapServiceLayerDataSource (System.IntPtr handle) : base (handle) { }

		public int LayerId {
			get { return cxz.GetIntByHandle(NativeRuntime.GetBridge(), this); }
			set { cya.SetIntByHandle(NativeRuntime.GetBridge(), this, value); }
		}
	}
}
