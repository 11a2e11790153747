namespace ObriNo.CarryMap
{
    using System.Runtime.Serialization.Json;
    using System.Security.Cryptography.X509Certificates;
    using ObriNo.CarryMap.Engine.Api.Exceptions.Resources;
    using ObriNo.CarryMap.Engine.Api.Resources.Container;
    using ObriNo.CarryMap.Engine.Api.Resources.IO;

    /// <summary>
    /// Describes a GeoPackage layer by its name, alias and display name.
    /// </summary>
    internal sealed class LayerInfo
    {
        private string _layerName;

        private string _aliasName;

        private string _serverName;

        private bool _dataCached;

        public string Name
        {
            set; get;
        }

        public string Alias
        {
            set; get;
        }

        public string UILayerName { get; }
    }
}
