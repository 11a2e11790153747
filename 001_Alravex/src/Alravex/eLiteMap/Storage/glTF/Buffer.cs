/*
 * Groups buffer views by target and stride, keeps one view per pair, and lays the views end to end
 * in one binary block. Each view's length is padded up to the alignment value from
 * EmbeddedArrayLoader.GetInt32(14). GetViewOffset, ByteLength and WriteViews all walk the views in
 * the same dictionary order, so the offsets and total length they report match the bytes written.
 */
using System.Collections.Generic;
using System.Linq;
using System.IO;

namespace Alravex.eLiteMap.Storage.glTF {

	public class Buffer : IndexedObject {

		public string Uri {
			get {
				return this.uri;
			}
			set {
				this.uri = value;
			}
		}

		private string uri;

		private readonly Dictionary<BufferViewKey, BufferView> views = new Dictionary<BufferViewKey, BufferView>();

		public Buffer(int index) : base(index) {
		}

		/// <summary>
		/// Returns the view for this target and stride pair, creating it through the GLB object
		/// only the first time the pair is asked for.
		/// </summary>
		internal BufferView GetOrAddView(Target a, int b, GLB f) {
			BufferViewKey g = default(BufferViewKey);
			BufferView h;
			g.Target = a;
			g.Stride = b;
			if (!this.views.TryGetValue(g, out h)) {
				h = f.CreateBufferView(a, b);
				this.views[g] = h;
			}
			return h;
		}

		/// <summary>
		/// The offset is the sum of the padded lengths of every view enumerated before the one
		/// whose Index matches; if no view matches, the total padded length is returned.
		/// </summary>
		internal uint GetViewOffset(BufferView a) {
			uint b = 0u;
			using (Dictionary<BufferViewKey, BufferView>.ValueCollection.Enumerator f = this.views.Values.GetEnumerator()) {
				while (f.MoveNext()) {
					BufferView g = f.Current;
					if (a.Index != g.Index) {
						b += AlignUp(g.DataLength, (uint)EmbeddedArrayLoader.GetInt32(14));
					} else {
						return b;
					}
				}
			}
			return b;
		}

		internal override void WriteProperties(SerialWriter.WriteScope a) {
			if (Uri != null) {
				a.WriteField<string>("uri", this.uri);
			}
			a.WriteField<uint>("byteLength", this.ByteLength);
		}

		internal uint ByteLength {
			get {
				return (uint)this.views.Values.Select((BufferView g) => (long)AlignUp(g.DataLength, (uint)EmbeddedArrayLoader.GetInt32(14))).Sum();
			}
		}

		internal void WriteViews(Stream a) {
			using (Dictionary<BufferViewKey, BufferView>.ValueCollection.Enumerator b = this.views.Values.GetEnumerator()) {
				while (b.MoveNext()) {
					BufferView f = b.Current;
					WriteView(a, f);
				}
			}
		}

		/// <summary>
		/// The length is read before copying because CopyDataTo resets the stream position, which
		/// DataLength reports.
		/// </summary>
		private void WriteView(Stream a, BufferView b) {
			uint f = b.DataLength;
			b.CopyDataTo(a);
			uint g = AlignUp(f, (uint)EmbeddedArrayLoader.GetInt32(14));
			for (uint h = 0u; h < g - f; h++) {
				a.WriteByte(0);
			}
		}

		/// <summary>
		/// Rounds a up to a multiple of b. For example, a=10 and b=4 leave a remainder of 2, giving
		/// 12; an exact multiple is returned unchanged.
		/// </summary>
		internal static uint AlignUp(uint a, uint b) {
			uint f = a % b;
			if (f != 0u) {
				a += b - f;
			}
			return a;
		}

		private struct BufferViewKey {

			public Target Target;

			public int Stride;

			public override int GetHashCode() {
				return (int)this.Target & this.Stride;
			}

			public override bool Equals(object a) {
				BufferViewKey b = default(BufferViewKey);
				if (a is BufferViewKey) {
					b = (BufferViewKey)a;
				} else {
					return false;
				}
				if (this.Target != b.Target) {
					return false;
				}
				return this.Stride == b.Stride;
			}
		}
	}
}
