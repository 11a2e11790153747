using ObriNo.CarryMap.Client.Desktop.Project;

namespace ObriNo.CarryMap.Engine.Project
{
    /// <summary>
    /// The project file open in the client.
    /// </summary>
    public static class CarryProject
    {
        /// <summary>
        /// Set by whoever opens or creates a project; null while none is open.
        /// </summary>
        public static CMProject Current { get; set; }

        /// <summary>
        /// The metadata of the open project, or null.
        /// </summary>
        public static StoredMetadata Metadata()
        {
            return Current?.Metadata;
        }
    }
}
