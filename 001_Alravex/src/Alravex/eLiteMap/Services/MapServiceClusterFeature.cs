/*
 * Exposes a clustered map service feature whose extent, radius, member count, layer and member
 * object ids are all read from its attribute dictionary by key.
 */
#pragma warning disable CS1591

using System;
using System.Collections.Generic;
using System.Linq;
using Alravex.eLiteMap.Geometry;

namespace Alravex.eLiteMap.Services
{
	public class MapServiceClusterFeature : MapServiceFeature
	{
		private Envelope _extent;

		internal MapServiceClusterFeature (System.IntPtr handle) : base (handle) { }

		public Envelope Extent {
			get {
				// Built once and cached. Each cast throws if its attribute key is absent or its
				// boxed value is not a double. The spatial reference is taken from the feature's
				// geometry.
				if (cfg.ReferenceEquals(_extent, null)) {
					Envelope extent = TransformationFactory.Create(EmbeddedArrayLoader.GetDouble(1), EmbeddedArrayLoader.GetDouble(1), EmbeddedArrayLoader.GetDouble(13), EmbeddedArrayLoader.GetDouble(1), null);
					extent.XMin = (double)this.Attributes[ResourceTableLoader.GetEntry(27707)];
					extent.YMin = (double)this.Attributes[ResourceTableLoader.GetEntry(27700)];
					extent.XMax = (double)this.Attributes[ResourceTableLoader.GetEntry(27657)];
					extent.YMax = (double)this.Attributes[ResourceTableLoader.GetEntry(27674)];
					extent.SpatialReference = (this.Geometry).SpatialReference;
					_extent = extent;
				}
				return _extent;
			}
		}

		public double Radius {
			get { return ((double)(this.Attributes[ResourceTableLoader.GetEntry(27754)])); }
		}

		public int FeatureCount {
			get { return ((int)(this.Attributes[ResourceTableLoader.GetEntry(27768)])); }
		}

		public int LayerId {
			get { return ((int)(this.Attributes[ResourceTableLoader.GetEntry(27838)])); }
		}

		public string LayerName {
			get { return ((string)(this.Attributes[ResourceTableLoader.GetEntry(27794)])); }
		}

		public long[] Oids { get {
				object stored;
				// Returns null when the attribute is missing. Otherwise the stored string is split
				// on the separator array and each part is parsed with long.Parse, which throws on
				// empty or non-numeric parts. The ids are then sorted ascending, so parts 5, 2 and
				// 9 yield [2, 5, 9].
				if (this.Attributes.TryGetValue(ResourceTableLoader.GetEntry(27881), out stored)) {
					char[] separators = new char[EmbeddedArrayLoader.GetInt32(1)];
					separators[EmbeddedArrayLoader.GetInt32(0)] = (char)EmbeddedArrayLoader.GetInt32(78);
					string[] parts = ((string)stored).Split(separators);
					IEnumerable<long> oids = System.Linq.Enumerable.Select<string, long>(parts, part => long.Parse(part));
					return System.Linq.Enumerable.ToArray<long>(System.Linq.Enumerable.OrderBy<long, long>(oids, oid => oid));
				}
				return null; } }
	}
}
