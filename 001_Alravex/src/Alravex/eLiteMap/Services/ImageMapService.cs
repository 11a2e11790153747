namespace Alravex.eLiteMap.Services
{
    using Carto;
    using Geodatabase;
    using Drawing;
    using Engine;
    using Geometry;
    using eLiteMap;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading.Tasks;
    using Rendering;
    using UI;
    using System.Threading;

    /// <summary>
    /// Draws map images on request from the native map service identified by the handle passed to
    /// the base class.
    /// </summary>
    public class ImageMapService : MapService
    {
        /// <summary>
        /// Requests a rendered image from the service
        /// </summary>
        /// <param name="parameters">Specifies the parameters for the map request</param>
        /// <returns></returns>
        public Bitmap RequestImage(RequestImageParameters parameters) => RequestImage(parameters, null);

        /// <summary>
        /// A null context means the request cannot be cancelled; both the synchronous call and the
        /// token-less async overload use this path.
        /// </summary>
        private Bitmap RequestImage(RequestImageParameters parameters, RefCountedNativeHandle context)
        {
            // Width and height are checked before any native work, so a zero or negative size
            // throws ArgumentException instead of reaching the native call.
            if (parameters.ImageWidth <= 0)
                throw new ArgumentException(msgs.ERR_IMAGE_WIDTH_NOT_VALID);

            if (parameters.ImageHeight <= 0)
                throw new ArgumentException(msgs.ERR_IMAGE_HEIGHT_NOT_VALID);

            NativeEngineBridge m_km = NativeRuntime.GetBridge();
            double minX = parameters.Extent.XMin;
            double minY = parameters.Extent.YMin;
            double maxX = parameters.Extent.XMax;
            double maxY = parameters.Extent.YMax;
            IntPtr iRef;
            SpatialReference sref = parameters.Extent.SpatialReference;
            int dpi = parameters.Dpi;
            int width = parameters.ImageWidth;
            int height = parameters.ImageHeight;
            int[] infoLayerIds = parameters.LayerIds;
            IDictionary<int, QueryFilter> definitionFilterQueries = parameters.LayerDefs;
            // Layer queries are passed as native objects keyed by layer index; a null dictionary
            // stays null rather than becoming an empty one.
            Dictionary<int, NativeObject> nativeDefinitionFilterQueries = definitionFilterQueries == null
                ? null
                : definitionFilterQueries.ToDictionary(a => a.Key, a => (NativeObject)a.Value);
            // A null DynamicLayers list stays null; an empty list becomes an empty array.
            NativeObject[] dynamicLayersObjs = parameters.DynamicLayers?.Cast<NativeObject>().ToArray();
            // Without a TimeExtent both bounds are null, so the request carries no time range.
            DateTime? from = parameters.TimeExtent?.From;
            DateTime? to = parameters.TimeExtent?.To;

            // The extent is passed as separate min/max coordinates together with its spatial
            // reference, which the native side uses to interpret them.
            iRef = NativeImageApi.ver_imsRequestImage(m_km,
                                         this,
                                         minX,
                                         minY,
                                         maxX,
                                         maxY,
                                         sref,
                                         dpi,
                                         width,
                                         height,
                                         infoLayerIds,
                                         nativeDefinitionFilterQueries,
                                         dynamicLayersObjs,
                                         context,
                                         from,
                                         to
                                        );

            // A zero handle from the native call yields null instead of an exception, so callers
            // must check for a null bitmap.
            if (iRef == IntPtr.Zero)
                return null;

            return BitmapFactory.Create(iRef);
        }

        internal ImageMapService(IntPtr nativeHandle)
            : base(nativeHandle)
        {
        }

        /// <summary>
        /// Requests a rendered image from the service
        /// </summary>
        /// <param name="parameters">Specifies the parameters for the map request</param>
        /// <returns></returns>
        public async Task<Bitmap> RequestImageAsync(RequestImageParameters parameters)
            => await Task.Run(() => RequestImage(parameters, null));

        /// <summary>
        /// Requests a rendered image from the service
        /// </summary>
        /// <param name="parameters">Specifies the parameters for the map request</param>
        /// <param name="cancellationToken">authorizes a cancellation of the asynchronous operation</param>
        /// <returns></returns>
        public async Task<Bitmap> RequestImageAsync(RequestImageParameters parameters, CancellationToken cancellationToken)
        {
            // A fresh native context is created per call so the cancellation below can target this
            // one request without affecting other requests on the same service.
            RefCountedNativeHandle context = ContextFactory.Create();

            // Cancelling the token cancels the native context rather than the task; the request
            // then returns whatever the native call yields, which is null when it returns a zero
            // handle. The registration is disposed once the request completes.
            using (cancellationToken.Register(() => ContextCleanup.Cancel(context)))
            {
                // The blocking native render runs on a thread-pool thread; the token is not passed to
                // Task.Run, so a request that has already started is stopped only through the context.
                return await Task.Run(() => RequestImage(parameters, context));
            }
        }

        /// <summary>
        /// Creates a renderer that is then able to draw the service 
        /// </summary>
        /// <param name="mapView"></param>
        /// <returns></returns>
        protected override eLiteMap.Rendering.Renderer CreateRendererBase(MapView mapView)
            => new ImageServiceRenderer(this, mapView, ImageServiceRenderer.FadeoutModel.None);

        /// <summary>
        /// Creates a tilemapservice from this requestimageservice.
        /// 
        /// Returns a tilemapservice
        /// </summary>
        /// <param name="dpi"></param>
        /// <returns></returns>
        public TileMapService ToTileService(int dpi, int tileSize, double[] scales, bool compress)
            => HandleExtensions.ToCreatedObject<TileMapService>(NativeMethods.ver_imsiToTileMapService(NativeRuntime.GetBridge(), this, dpi, tileSize, scales, compress), handle => TileServiceFactoryApi.Create(handle));

        /// <summary>
        /// Creates a tilemapservice from this requestimageservice. Optionally
        /// passes in a spatialreference to transform this service.
        /// </summary>
        /// <param name="spref"></param>
        /// <param name="dpi"></param>
        /// <returns></returns>
        public TileMapService ToTileService(SpatialReference spref, int dpi, int tileSize, double[] scales, bool compress)
            => HandleExtensions.ToCreatedObject<TileMapService>(NativeMethods.ver_imsToTileMapService(NativeRuntime.GetBridge(), this, spref, dpi, tileSize, scales, compress), handle => TileServiceFactoryApi.Create(handle));

        /// <summary>
        /// Creates a tilemapservice from this requestimageservice. Optionally
        /// passes in a spatialreference to transform this service.
        /// </summary>
        /// <param name="spref"></param>
        /// <param name="origin">specifies the origin</param>
        /// <param name="dpi"></param>
        /// <returns></returns>
        public TileMapService ToTileService(SpatialReference spref, Point origin, int dpi, int tileSize, double[] scales, bool compress)
            => HandleExtensions.ToCreatedObject<TileMapService>(NativeMethods.ver_imsToTileMapService(NativeRuntime.GetBridge(), this, spref, origin.X, origin.Y, dpi, tileSize, scales, compress), handle => TileServiceFactoryApi.Create(handle));
    }
}
