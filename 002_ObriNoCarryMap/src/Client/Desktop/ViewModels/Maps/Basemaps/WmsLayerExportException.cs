using System;

namespace ObriNo.CarryMap.Client.Desktop.ViewModels.Maps.Basemaps
{
    /// <summary>
    /// A map service layer could not be read for the basemap.
    /// </summary>
    internal sealed class WmsLayerExportException : Exception
    {
        public WmsLayerExportException(string message)
            : base(message)
        {
        }
    }
}
