using Alravex.eLiteMap.Geometry;
using System;
using System.Threading.Tasks;

namespace Alravex.eLiteMap.Services
{
    /// <summary>
    /// Provides WMS service image renderer from image source (No MAP file needed). 
    /// This class works with WMS server 1.1 providing image maps (see <see cref="ImageMapService"/>) as rendering output.
    /// </summary>
    /// <seealso cref="Alravex.eLiteMap.Services.ImageMapService" />
    public class WmsImageService : ImageMapService, IOnlineService
    {

        #region .ctor

        /// <summary>
        /// Initializes a new instance of the <see cref="WmsImageService"/> class.
        /// </summary>
        public WmsImageService() : this(NativeMethods.InternetImageCreateWms(Runtime.Handle)) { }

        

#pragma warning disable 1591

        /// <summary>
        /// Initializes a new instance of the <see cref="WmsImageService"/> class.
        /// </summary>
        /// <param name="rasterService"></param>
        internal WmsImageService(IntPtr rasterService) : base(rasterService) { }

#pragma warning restore 1591
        #endregion

        #region Public methods

        /// <summary>
        /// Creates connection to the WMS service using provided address.
        /// </summary>
        /// <param name="url">The connection address of WMS service.</param>
        /// <returns>True - connection is established, in this case you can add service to map layers; False - connection is not established,
        /// see <see cref="Runtime.OnlineManager"/> for how to get detailed reason connection is not established.
        /// </returns>
        public bool Connect(String url)
        {
            // The return value reports only success or failure; the reason for a failure is kept
            // in the online manager, not returned here.
            return NativeMethods.InternetImageConnectWms(Runtime.Handle, this, url);
        }

        /// <summary>
        /// Creates asynchronous connection to the WMS service using provided address.
        /// </summary>
        /// <param name="url">The connection address of WMS service.</param>
        /// <returns>True - connection is established, in this case you can add service to map layers; False - connection is not established,
        /// see <see cref="Runtime.OnlineManager"/> for how to get detailed reason connection is not established.
        /// </returns>
        public Task<bool> ConnectAsync(String url)
        {
            // The blocking Connect runs on a thread-pool thread, so the caller is not held up
            // while the connection is made.
            return Task.Run(() => Connect(url));
        }

        /// <summary>
        /// Adds the certificate to connection
        /// </summary>
        /// <param name="cert">The certificate binary.</param>
        public void AddCertificate(Byte[] cert)
        {
            // This uses the same native certificate call as the tiled template service, and passes
            // this image service as the target.
            NativeMethods.InternetTiledServiceAddCertificate(Runtime.Handle, this, cert);
        }

        /// <summary>
        /// Allows to set a custom HTTP request header for connection.
        /// </summary>
        /// <param name="name">Request header name.</param>
        /// <param name="value">Request header value.</param>
        public void SetCustomHeader(String name, String value)
        {
            // These header, credential and query helpers share their native entry points with
            // TemplateTileService, so any change to those entry points affects both classes.
            NativeMethods.ArcTmsSetCustomHttpHeader(Runtime.Handle, this, name, value);
        }

        /// <summary>
        /// Allows to set HTTP credentials for connection.
        /// </summary>
        /// <param name="user">User name.</param>
        /// <param name="password">User password.</param>
        public void SetHttpCredentials(String user, String password)
        {
            // The user name and password are passed on as plain strings; nothing in this wrapper
            // keeps or clears them.
            NativeMethods.TmsInternetTiledServiceHttpCredentials(Runtime.Handle, this, user, password);
        }

        /// <summary>
        /// Allows to add a custom HTTP request query value for connection.
        /// For example, to add a GET variable "my_value=1, 2, 3, 4" to a request
        /// use SetCustomQueryValue("my_value", new String[] {"1", "2", "3", "4"});
        /// </summary>
        /// <param name="name">Value name.</param>
        /// <param name="values">Values.</param>
        public void SetCustomQueryValue(String name, String[] values)
        {
            // The values array is handed to the native layer as it is, and the example in the
            // summary shows them joined into one value with commas.
            NativeMethods.TmsSetCustomQueryValue(Runtime.Handle, this, name, values);
        }
        #endregion

    }
}
