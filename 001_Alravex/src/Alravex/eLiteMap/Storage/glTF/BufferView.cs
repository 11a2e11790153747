/*
 * Collects one view's bytes in a memory stream, aligning each appended block. Writes the view's
 * glTF properties, taking its offset from the owning buffer.
 */
using System;
using System.IO;

namespace Alravex.eLiteMap.Storage.glTF {
	public class BufferView : IndexedObject {

		private readonly Buffer buffer;

		private readonly Target target;

		public Buffer Buffer {
			get {
				return this.buffer;
			}
		}

		public Target Target {
			get {
				return this.target;
			}
		}

		public int Stride {
			get;
			set;
		}

		private readonly MemoryStream data = new MemoryStream();

		public BufferView(int index, Buffer buffer, Target target) : base(index) {
			this.buffer = buffer;
			this.target = target;
		}

		internal override void WriteProperties(SerialWriter.WriteScope a) {
			a.WriteField<int>("buffer", this.Buffer.Index);
			a.WriteField<uint>("byteOffset", this.Buffer.GetViewOffset(this));
			a.WriteField<uint>(ResourceTableLoader.GetEntry(28183), this.DataLength);
			// The target and byteStride fields are written only when a target is set, and a stride
			// of zero or less is left out.
			if (Target != Target.None) {
				a.WriteField<int>("target", (int)this.Target);
				if (Stride > 0) {
					a.WriteField<int>("byteStride", Stride);
				}
			}
		}

		/// <summary>
		/// Moves the position up to the next multiple of b before writing and returns where the
		/// block starts; for example, position 6 with b=4 moves to 8. MemoryStream zero-fills the
		/// skipped gap.
		/// </summary>
		internal long AppendData(byte[] a, int b) {
			long f = data.Position % (long)b;
			if (f != 0L) {
				data.Position += (long)b - f;
			}
			long g = data.Position;
			data.Write(a, 0, a.Length);
			return g;
		}

		internal uint DataLength {
			get {
				return (uint)this.data.Position;
			}
		}

		internal void CopyDataTo(Stream a) {
			this.data.Position = 0L;
			this.data.WriteTo(a);
		}
	}
}
