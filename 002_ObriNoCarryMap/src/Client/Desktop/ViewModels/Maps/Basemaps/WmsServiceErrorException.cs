using System;

namespace ObriNo.CarryMap.Client.Desktop.ViewModels.Maps.Basemaps
{
    /// <summary>
    /// A web map service could not give what the basemap asked of it.
    /// </summary>
    internal sealed class WmsServiceErrorException : Exception
    {
        public WmsServiceErrorException(string message)
            : base(message)
        {
        }
    }
}
