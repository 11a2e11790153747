using System;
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

    }
}
