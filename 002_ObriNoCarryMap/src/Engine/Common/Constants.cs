namespace ObriNo.CarryMap.Engine.Common
{
    /// <summary>
    /// Constants shared by the client and its adapters.
    /// </summary>
    public static class Constants
    {
        /// <summary>
        /// The start of the file name of the graphic-note packages the application writes.
        /// </summary>
        public const string GpkgPrefix = "notes_";
    }
}
