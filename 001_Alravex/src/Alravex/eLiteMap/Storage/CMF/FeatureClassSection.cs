/*
 * Wraps a native feature-class table section. Its extent, cell size and geometry type are all read
 * and written through the native bridge, and the extent's spatial reference is copied into Meta.
 */
using Alravex.eLiteMap.Geometry;
using System;
namespace Alravex.eLiteMap.Storage.CMF;

public class FeatureClassSection : TableSection {
	internal FeatureClassSection(IntPtr native) : base(native) {
	}

	public Envelope Extent
		=> NativeRuntime.GetBridge().FCS_Extent(this, null);

	public void SetExtent(Envelope extent)
	{
		// The default cell size is the larger side divided by 1024, e.g. a 2048 by 512 extent
		// gives 2.
		var cellSize = Math.Max(extent.Width, extent.Height) / 0x400;
		this.SetExtent(extent, cellSize);
	}
	public void SetExtent(Envelope extent, double cellSize) {
		NativeRuntime.GetBridge().c9339586d35(this, extent.XMin, extent.YMin, extent.XMax, extent.YMax, cellSize);

		var spatialReference = extent.SpatialReference;
		// With no spatial reference, Meta keeps whatever WKT and WKID entries it already held.
		if (spatialReference != default) {
			this.Meta["WELL_KNOWN_TEXT"] = spatialReference.Wkt;
			this.Meta["WELL_KNOWN_ID"] = spatialReference.WKID;
		}
	}

	public GeometryType GeometryType {
		get => (GeometryType)NativeRuntime.GetBridge().e1944c7cac6(this);
		set => NativeRuntime.GetBridge().c69366f259e(this, (int)value);
	}
}
