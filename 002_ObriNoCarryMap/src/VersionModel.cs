using System;
using System.Net.Http;
using System.Threading.Tasks;
using System.Xml.Linq;
using ObriNo.CarryMap.Engine.MVVM.Models;

namespace ObriNo.CarryMap
{
    /// <summary>
    /// class VersionModel.
    /// </summary>
    internal sealed class VersionModel: IModel
    {


        /// <summary>
        /// The last version
        /// </summary>
        private Version _lastVersion;

        /// <summary>
        /// The notes
        /// </summary>
        private string _notes;

        /// <summary>
        /// Gets the last version.
        /// </summary>
        /// <value>The last version.</value>
        /// <summary>
        /// Where the new version is downloaded from.
        /// </summary>
        private string _downloadUrl;

        public Version LastVersion
        {
            // LastVersion can only be set inside this class.
            get { return _lastVersion; }
            private set { _lastVersion = value; }
        }

        /// <summary>
        /// The notes of the new version.
        /// </summary>
        public string Description
        {
            get { return _notes; }
        }

        /// <summary>
        /// Opens the download address in the browser.
        /// </summary>
        public void OpenDownloadUrl()
        {
            System.Diagnostics.Process.Start(_downloadUrl);
        }

        /// <summary>
        /// Whether the new version must be installed.
        /// </summary>
        public bool IsMandatory { get; private set; }

        /// <summary>
        /// Reads the version published at the update address, an XML document such as
        /// &lt;Version LastVersion="7.1" DownloadUrl="..." Mandatory="false"&gt;notes&lt;/Version&gt;.
        /// </summary>
        public static async Task<VersionModel> LoadAsync(string address)
        {
            using (var client = new HttpClient())
            {
                var root = XElement.Parse(await client.GetStringAsync(address));
                return new VersionModel
                {
                    LastVersion = Version.Parse((string)root.Attribute("LastVersion")),
                    _downloadUrl = (string)root.Attribute("DownloadUrl"),
                    IsMandatory = (bool?)root.Attribute("Mandatory") ?? false,
                    _notes = root.Value
                };
            }
        }

    }
}
