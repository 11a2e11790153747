/*
 * Holds the glTF asset header fields, with defaults set where the fields are declared, and writes
 * them as three string fields through a serial write scope.
 */
namespace Alravex.eLiteMap.Storage.glTF {
	public class Asset {

		public string Version {
			get {
				return this.version;
			}
			set {
				this.version = value;
			}
		}

		public string Generator {
			get {
				return this.generator;
			}
			set {
				this.generator = value;
			}
		}

		public string Copyright {
			get {
				return this.copyright;
			}
			set {
				this.copyright = value;
			}
		}

		internal void WriteProperties(SerialWriter.WriteScope a) {
			a.WriteField<string>("copyright", this.Copyright);
			a.WriteField<string>("generator", this.Generator);
			a.WriteField<string>("version", this.Version);
		}

		/// <summary>
		/// Default version written unless a caller sets Version.
		/// </summary>
		private string version = "2.0";

		private string generator = "eLiteMapStudio";

		private string copyright = string.Empty;
	}
}
