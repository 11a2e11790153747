/*
 * Presents a native group layer as a read-only list of its child layers, fetching each child by
 * index through the bridge.
 */
#pragma warning disable CS1591

using System.Collections;
using System.Collections.Generic;
using Alravex.eLiteMap.Engine;

namespace Alravex.eLiteMap.Services
{
	[TypeCode (40001)]
	public class MapServiceGroupLayer : MapServiceLayer, IReadOnlyList<MapServiceLayer>, IEnumerable
	{
		internal MapServiceGroupLayer (System.IntPtr handle) : base (handle) { }

		public MapServiceLayer this [int index] {
			get { return HandleExtensions.ToObject<MapServiceLayer>(cxm.GetHandleByIndex(NativeRuntime.GetBridge(), this, index)); }
		}

		public int Count {
			get { return cxn.GetIntFive(NativeRuntime.GetBridge(), this); }
		}

		public IEnumerator<MapServiceLayer> GetEnumerator ()
		{
			// Count is read again from native code on each iteration, so the loop bound follows
			// the child count at every step.
			for (int index = EmbeddedArrayLoader.GetInt32(0); index < this.Count; index += EmbeddedArrayLoader.GetInt32(1)) {
				yield return this[index];
			}
		}

		IEnumerator IEnumerable.GetEnumerator ()
		{
			return cxp.GetEnumerator(this);
		}
	}
}
