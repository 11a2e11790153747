/*
 * Interface that combines the core map provider with a map catalog, metadata and logo bytes.
 */
using Alravex.eLiteMap.Adapters;
using ObriNo.CarryMap.Engine.Metadata;

namespace ObriNo.CarryMap.Adapters.Common.Carto
{
    public interface ICmfCoreMapProvider : ICoreMapProvider, IMapProvider
    {
        MapCatalog MapCatalog { get; }

        MetadataInfo Metadata { get; }

        byte[] LogoBitmap { get; }
    }
}
