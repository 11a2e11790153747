/*
 * Sets up an online tile map service by sending its settings to native binders. Each binder
 * receives the bridge from NativeRuntime.GetBridge() and this instance as its target. The public
 * constructor derives a native handle from that bridge and passes it to the TileMapService base;
 * the internal one wraps a handle it is given. Connect calls ConnectionBinder synchronously.
 * ConnectAsync instead runs ConnectionStarter.Connect on a thread-pool task.
 */
namespace Alravex.eLiteMap.Services
{
    using System.Threading.Tasks;

    public class OsmTileService : TileMapService, IOnlineService
    {
        public OsmTileService()
            : this(NativeHandleFactory.GetHandleValue(NativeRuntime.GetBridge()))
        {

        }
        internal OsmTileService(nint nativeHandle)
            : base(nativeHandle)
        {

        }

        public void Connect()
        {
            ConnectionBinder.ReleaseObjectHandle(NativeRuntime.GetBridge(), this);
        }

        public Task ConnectAsync()
        {
            return Task.Run(() => { ConnectTaskWorker(); });
        }

        public void AddCertificate(byte[] cert)
        {
            CertificateBinder.SetByteArray(NativeRuntime.GetBridge(), this, cert);
        }

        public void SetCustomHeader(string name, string value)
        {
            HeaderBinder.SetStringPair(NativeRuntime.GetBridge(), this, name, value);
        }

        public void SetHttpCredentials(string user, string password)
        {
            CredentialBinder.SetStringPairAlt(NativeRuntime.GetBridge(), this, user, password);
        }

        public void SetCustomQueryValue(string name, string[] values)
        {
            QueryValueBinder.SetStringArray(NativeRuntime.GetBridge(), this, name, values);
        }

        private void ConnectTaskWorker()
        {
            ConnectionStarter.Connect(this);
        }
    }
}
