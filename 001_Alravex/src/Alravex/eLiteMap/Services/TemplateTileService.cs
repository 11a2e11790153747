using Alravex.eLiteMap.Geometry;
using System;
using System.Threading.Tasks;

namespace Alravex.eLiteMap.Services
{
    /// <summary>
    /// Defines connection parameters and custom request headers for <see cref="TemplateTileService"/>.
    /// </summary>
    public class TemplateTileServiceConnectionParameters
    {
        #region Properties

        /// <summary>
        /// Gets or sets the spatial reference of the service layer.
        /// </summary>
        /// <value>
        /// The spatial reference of the service layer.
        /// </value>
        public SpatialReference SpatialReference { get; set; }

        /// <summary>
        /// Gets or sets the origin of the tiling scheme.
        /// </summary>
        /// <value>
        /// The origin of the tiling scheme.
        /// </value>
        public Point Origin { get; set; }

        /// <summary>
        /// Gets or sets resolution levels for each zoom level.
        /// </summary>
        /// <value>
        /// Resolution levels for of the zoom level.
        /// </value>
        public double[] Scales { get; set; }

        /// <summary>
        /// Gets or sets the pixel width or height of the tile image.
        /// </summary>
        /// <value>
        /// The pixel width or height of the tile image.
        /// </value>
        public int TileSize { get; set; }

        /// <summary>
        /// Gets or sets the dots per inch of the tile image.
        /// </summary>
        /// <value>
        /// The dots per inch of the tile image.
        /// </value>
        public int Dpi { get; set; }

        /// <summary>
        /// Gets or sets the service URL of template, from which the tile images are requested.
        /// </summary>
        /// <value>
        /// The service URL of template.
        /// </value>
        public string UrlTemplate { get; set; }
        #endregion

        #region .ctor

        /// <summary>
        /// This is a fixed unit that always returns meters; no member shown here uses it.
        /// </summary>
        static Units DefaultUnits
        {
            get { return Units.Meters; }
        }

        /// <summary>
        /// Builds one resolution per zoom level from 0 to maxZoom inclusive, halving at each level.
        /// For maxZoom 20 that gives 21 values, and level 1 is exactly half of level 0. The
        /// tileSize argument is not used in the calculation.
        /// </summary>
        static double[] CreateScales(int tileSize, int maxZoom, int dpi)
        {
            // This is the reciprocal of the inch-to-meter factor, so it gives inches per meter.
            double inches2Meter = 1.0 / UnitConverter.ConvertUnits(1.0, Units.Inches, Units.Meters);

            var res = new double[maxZoom + 1];

            // The level-0 value scales the constant by inches per meter and by dpi, so changing
            // Dpi without rebuilding Scales leaves the two out of step.
            double levelRes = 4 * 39135.75 * inches2Meter * dpi;
            for (int i = 0; i <= maxZoom; ++i, levelRes /= 2) res[i] = levelRes;

            return res;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="TemplateTileServiceConnectionParameters"/> class.
        /// </summary>
        public TemplateTileServiceConnectionParameters()
        {
            // This is the Web Mercator square, about ±20037508.34 m on both axes. Its top-left
            // corner becomes the tile origin.
            Envelope extent = new Envelope(-20037508.342789, -20037508.342789, +20037508.342789, +20037508.342789, SpatialReference.WebMercator);

            this.SpatialReference = SpatialReference.WebMercator;
            this.Origin                     = new Point(extent.XMin, extent.YMax);
            // The scales are computed for 256 px and 96 dpi, so the values must agree with
            // TileSize and Dpi below; changing only one side breaks the pairing.
            this.Scales                 = CreateScales(256, 20, 96);

            this.TileSize = 256;
            this.Dpi            = 96;
            this.UrlTemplate = "http://a.tile.openstreetmap.org/${level}/${col}/${row}.png";
        }

        #endregion

        #region Predefined template connection parameters
        /// <summary>
        /// Returns connection parameters for OpenStreetMap service.
        /// </summary>
        public static TemplateTileServiceConnectionParameters OpenStreetmap
        {
            get
            {
                // Each call returns a new instance, so callers can change the result without
                // affecting anyone else.
                return new TemplateTileServiceConnectionParameters();
            }
        }

        #endregion
    }

    /// <summary>
    /// Provides a tiled template layer, for example OpenStreetmap.
    /// </summary>
    /// <seealso cref="Alravex.eLiteMap.Services.TileMapService" />
    /// <seealso cref="Alravex.eLiteMap.Services.IOnlineService" />
    public class TemplateTileService : TileMapService, IOnlineService
    {
        #region .ctor

        /// <summary>
        /// Initializes a new instance of the <see cref="TemplateTileService"/> class.
        /// </summary>
        public TemplateTileService() : this(NativeMethods.TmsCreateInternetTiledService(Runtime.Handle)) { }

        internal TemplateTileService(IntPtr templateTileService) : base(templateTileService) { }
        #endregion

        #region Public methods

        /// <summary>
        /// Creates connection to the template service using provided connection parameters.
        /// </summary>
        /// <param name="parameters">The parameters of connection. See <see cref="TemplateTileServiceConnectionParameters"/>.</param>
        /// <returns>
        /// True - connection is established, in this case you can add service to map layers; False - connection is not established,
        /// see <see cref="Runtime.OnlineManager"/> for how to get detailed reason connection is not established.
        /// </returns>
        public bool Connect(TemplateTileServiceConnectionParameters parameters)
        {
            // The call dereferences parameters.Origin, so a null parameters object or a null
            // Origin throws before the native call is made.
            return NativeMethods.TmsCreateInernetTiledServiceSetSR(Runtime.Handle, this, parameters.SpatialReference, parameters.Origin.X, parameters.Origin.Y,
                parameters.Scales, parameters.TileSize, parameters.Dpi, parameters.UrlTemplate);
        }

        /// <summary>
        /// Gets connection parameters currently in use. See <see cref="TemplateTileServiceConnectionParameters"/>.
        /// </summary>
        /// <value>
        /// The connection parameters.
        /// </value>
        public TemplateTileServiceConnectionParameters ConnectionParameters
        {
            get
            {
                // The native call returns a flat object array that is read in a fixed order:
                // spatial reference, origin X, origin Y, scale count, the scales, tile size, dpi,
                // URL template. Moving any step breaks every read after it.
                var s = NativeMethods.TmsGetInternetTiledServiceProperties(Runtime.Handle, this);
                var p = new TemplateTileServiceConnectionParameters();
                int n = 0;
                Point org = new Point();
                double[] scales;
                int ts = default(int), dpi = default(int);
                p.SpatialReference = s[n] as SpatialReference; n++;
                org.X = Convert.ToDouble(s[n]); n++;
                org.Y = Convert.ToDouble(s[n]); n++;
                // The count item sizes the array and the scales follow immediately after it. For
                // example, a count of 21 means items 4 to 24 are scales and tile size is item 25.
                scales = new double[Convert.ToInt32(s[n])]; n++;
                for (int i = 0; i < scales.Length; ++i) scales[i] = Convert.ToDouble(s[n++]);
                ts = Convert.ToInt32(s[n]); n++;
                dpi = Convert.ToInt32(s[n]); n++;
                // If the URL item is not a string, the 'as' cast gives null instead of throwing.
                p.UrlTemplate = s[n++] as String;
                p.Origin = org;
                p.Scales = scales;
                p.TileSize = ts;
                p.Dpi = dpi;
                return p;
            }
        }

        /// <summary>
        /// Creates asynchronous connection to the template service using provided connection parameters.
        /// </summary>
        /// <param name="parameters">The parameters of connection. See <see cref="TemplateTileServiceConnectionParameters"/>.</param>
        /// <returns>
        /// True - connection is established, in this case you can add service to map layers; False - connection is not established,
        /// see <see cref="Runtime.OnlineManager"/> for how to get detailed reason connection is not established.
        /// </returns>
        public Task<bool> ConnectAsync(TemplateTileServiceConnectionParameters parameters)
        {
            // Runs the blocking Connect on a thread-pool thread; the parameters object is
            // captured, so changes made to it before the task runs are seen by that task.
            return Task.Run(() => Connect(parameters));
        }

        /// <summary>
        /// Adds the certificate to connection
        /// </summary>
        /// <param name="cert">The certificate binary.</param>
        public void AddCertificate(Byte[] cert)
        {
            NativeMethods.InternetTiledServiceAddCertificate(Runtime.Handle, this, cert);
        }

        /// <summary>
        /// Allows to set a custom HTTP request header for connection.
        /// </summary>
        /// <param name="name">Request header name.</param>
        /// <param name="value">Request header value.</param>
        public void SetCustomHeader(String name, String value)
        {
            NativeMethods.ArcTmsSetCustomHttpHeader(Runtime.Handle, this, name, value);
        }

        /// <summary>
        /// Allows to set HTTP credentials for connection.
        /// </summary>
        /// <param name="user">User name.</param>
        /// <param name="password">User password.</param>
        public void SetHttpCredentials(String user, String password)
        {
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
            NativeMethods.TmsSetCustomQueryValue(Runtime.Handle, this, name, values);
        }
        #endregion

    }
}
