/*
 * Exposes a map service layer's id, visibility, name, scale range and legend, each read from
 * native code on every access.
 */
#pragma warning disable CS1591

using System.Linq;
using Alravex.eLiteMap.Engine;

namespace Alravex.eLiteMap.Services
{
	[TypeCode (40000)]
	public class MapServiceLayer : RefCountedNativeObject
	{
		internal MapServiceLayer (System.IntPtr handle) : base (handle) { }

		public int Id { get { return cxs.GetIntSix(NativeRuntime.GetBridge(), this); } }

		public bool Visible { get { return cxt.GetBoolOne(NativeRuntime.GetBridge(), this); } }

		public string Name { get { return cxu.GetStringFour(NativeRuntime.GetBridge(), this); } }

		public double MinScale { get { return cxv.GetDoubleOne(NativeRuntime.GetBridge(), this); } }

		public double MaxScale { get { return cxw.GetDoubleTwo(NativeRuntime.GetBridge(), this); } }

		public MapServiceLayerLegendItem[] Legend {
			// Returns null when native code returns no array. Otherwise each element is cast to a
			// legend item while being copied into a new array, which throws InvalidCastException
			// for any other element type.
			get { object[] items = cxx.GetObjectArray3(NativeRuntime.GetBridge(), this); if (items == null) return null; var legends = System.Linq.Enumerable.Cast<MapServiceLayerLegendItem>(items); if (legends == null) { return null; } return System.Linq.Enumerable.ToArray<MapServiceLayerLegendItem>(legends); }
		}
	}
}
