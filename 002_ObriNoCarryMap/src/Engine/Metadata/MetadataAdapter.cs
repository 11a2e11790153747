using ObriNo.CarryMap.Client.Desktop.Project;

namespace ObriNo.CarryMap.Engine.Metadata
{
    /// <summary>
    /// Turns a project's stored metadata into the metadata a map carries.
    /// </summary>
    public static class MetadataAdapter
    {
        public static MetadataInfo Read(StoredMetadata metadata)
        {
            if (metadata == null)
                return null;
            return new MetadataInfo
            {
                Descriptions = metadata.Descriptions,
                FullExtent = metadata.FullExtent,
                InitialExtent = metadata.InitialExtent,
                CurrentExtent = metadata.CurrentExtent
            };
        }
    }
}
