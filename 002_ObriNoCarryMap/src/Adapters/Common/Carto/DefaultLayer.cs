/*
 * An engine feature layer subtype that adds a read-only IsValid flag.
 */
using Alravex.eLiteMap.Adapters;
using Alravex.eLiteMap.Carto;

namespace ObriNo.CarryMap.Adapters.Common.Carto
{
    public sealed class DefaultLayer : FeatureLayer
    {
        public bool IsValid
        {
            get;
        }
    }
}
