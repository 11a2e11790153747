/*
 * Plain data about one layer: its name, alias, identifier, package path and a created flag, each
 * freely settable. UILayerName has no setter and no constructor assigns it, so it stays null.
 */
namespace ObriNo.CarryMap
{
    using System.Runtime.Serialization.Json;
    using System.Security.Cryptography.X509Certificates;

    internal sealed class LayerInfo
    {
        private string _layerName;

        private string _aliasName;

        private string _serverName;

        private bool _dataCached;

        public string Name
        {
            set { _layerName = value; }
            get { return _layerName; }
        }

        public string Alias
        {
            set { _aliasName = value; }
            get { return _aliasName; }
        }

        public string UILayerName { get; }

        public string Id { get; set; }

        public string GPKGPath { get; set; }

        public bool IsCreated { get; set; }
    }
}
