/*
 * Abstract base that holds a reference-counted native handle for dynamic-layer data sources.
 */
#pragma warning disable CS1591

using Alravex.eLiteMap.Engine;

namespace Alravex.eLiteMap.Services
{
	public abstract class MapServiceDataSource : RefCountedNativeObject
	{
		internal MapServiceDataSource (System.IntPtr handle) : base (handle) { }
	}
}
