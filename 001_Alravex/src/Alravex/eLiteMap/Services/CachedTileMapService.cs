using Alravex.eLiteMap.UI;
using System;

namespace Alravex.eLiteMap.Services
{
    /// <summary>
    /// Creates temporary cache for any TMS service.
    /// <para>Cached service renders new image from data stored in temporary cache and provides more flexible rendering scheme.
    /// Service works with all <see cref="MapView.BackgroundRenderer"/> that allow background progressive rendering, 
    /// which improve performance and user experience in the application.</para>
    /// </summary>
    /// <seealso cref="Alravex.eLiteMap.Services.TileMapService" />
    public class CachedTileMapService : TileMapService
    {
        #region .ctor

        /// <summary>
        /// Creates new map service with specified base TMS service, tile lifetime and image size for stitching.
        /// </summary>
        /// <param name="baseService">The base service.</param>
        /// <param name="tileLifetime">Lifetime of temporary tiles stored in a service's temporary cache.</param>
        /// <param name="requestBlockSize">
        /// Cached service renders new image from data stored in temporary cache. 
        /// <para>For cold or heavy overloaded TMS services the class can simultaneously request more than one tile at time.</para> 
        /// <para>This parameter specify number of requested tile to block new requests and wait for response.</para> 
        /// <para>For example, if requestBlockSize is 1 - only one tile is requested at a time and new request will be done after previous request is completed, so that
        /// renderer wait for 1 tile each request. 
        /// Use the parameter to keep number of requests low for very unstable services.</para>
        /// </param>
        /// <param name="updateAccessTime">True - service try to update access and creation date read from TMS file (as response headers); False - use creation date and current machine time.</param>
        public CachedTileMapService(TileMapService baseService, TimeSpan tileLifetime, int requestBlockSize, bool updateAccessTime) :
            this(NativeMethods.TmsCreateVCacheService(Runtime.Handle, baseService, (int)tileLifetime.TotalSeconds, requestBlockSize, updateAccessTime))
        {

        }

        /// <summary>
        /// This constructor wraps a native cached-service handle that already exists.
        /// </summary>
        internal CachedTileMapService(IntPtr service) : base(service)
        {
        } 
        #endregion

        #region Overrides

        /// <summary>
        /// The value is read from the native cache service on every access and is not stored here.
        /// </summary>
        internal override int MaxConcurrency
        {
            get
            {
                return NativeMethods.ArcTmsGetVCacheServiceMaxConcurrency(Runtime.Handle, this);
            }
        }
        #endregion
    }
}
