/*
 * An RGBA color in floats that writes itself as a named array of three or four elements.
 */
namespace Alravex.eLiteMap.Storage.glTF {
	public class ColorF {

		public static readonly ColorF White = new ColorF(1f, 1f, 1f, 1f);

		public static readonly ColorF Black = new ColorF(0f, 0f, 0f, 1f);

		public float R;

		public float G;

		public float B;

		public float A;

		public ColorF(float r, float g, float b, float a = 1f) {
			this.R = r;
			this.A = a;
			this.B = b;
			this.G = g;
		}

		/// <summary>
		/// When f is false, alpha is dropped and only R, G and B are written.
		/// </summary>
		internal void WriteColor(SerialWriter.WriteScope a, string b, bool f = true) {
			using (SerialWriter.ListWriter g = a.BeginArray(b)) {
				g.WriteElement<float>(R);
				g.WriteElement<float>(G);
				g.WriteElement<float>(B);
				if (f) {
					g.WriteElement<float>(A);
				}
			}
		}
	}
}
