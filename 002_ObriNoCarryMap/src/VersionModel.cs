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
        public Version LastVersion
        {
            // LastVersion can only be set inside this class; the _lastVersion field is separate
            // from it.
            get;
            private set;
        }

    }
}
