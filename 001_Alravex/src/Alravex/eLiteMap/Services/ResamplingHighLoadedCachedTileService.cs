using System;
using System.Linq;

namespace Alravex.eLiteMap.Services
{
    /// <summary>
    /// Provides TMS service as combination of multiple TMS services. 
    /// This class resamples and merges tiles from base services and caches generated tiles to local storage.
    /// In contrast to <see cref="ResamplingTileService"/> this class mitigate a large amount of image generation operations with caching.
    /// </summary>
    /// <seealso cref="Alravex.eLiteMap.Services.TileMapService" />
    public class ResamplingHighLoadedCachedTileService : HighLoadedCachedTileService
    {
        #region .ctor

        /// <summary>
        /// Initializes a new instance of the <see cref="ResamplingHighLoadedCachedTileService" /> class.
        /// </summary>
        /// <param name="baseServices">The base services.</param>
        /// <param name="path">The cache path.</param>
        /// <param name="requestBlockSize">Lock for tile image requests block size.</param>
        /// <exception cref="System.ArgumentNullException">baseServices</exception>
        public ResamplingHighLoadedCachedTileService(BaseService[] baseServices, string path, int requestBlockSize) : this(NativeMethods.ArcTmsCreateResamplingHighLoadedCacheService(Runtime.Handle, GetMergedBaseServices(baseServices), path, requestBlockSize))
        {
        }

        /// <summary>
        /// This constructor wraps a native handle that already exists; the public constructor
        /// forwards the handle returned by the native create call to it.
        /// </summary>
        internal ResamplingHighLoadedCachedTileService(IntPtr service) : base(service)
        {
        }
        #endregion

        #region Nested classes

        /// <summary>
        /// Pairs a tile service with the level passed with it to the native merge; neither value is
        /// checked before it is passed on.
        /// </summary>
        public class BaseService
        {
            TileMapService m_Service;
            int m_baseLevel;

            public TileMapService Service
            {
                get { return this.m_Service; }
                set { this.m_Service = value; }
            }
            public int BaseLevel
            {
                get { return this.m_baseLevel; }
                set { this.m_baseLevel = value; }
            }
        }
        #endregion

        /// <summary>
        /// Flattens the pairs into one array laid out as service, level, service, level, and so on.
        /// For example, two base services give four items: [s0, l0, s1, l1]. A null array throws
        /// ArgumentNullException from Select.
        /// </summary>
        private static object[] GetMergedBaseServices(BaseService[] baseServices)
        {
            /*
             * Convert array of BaseService to an array of object. 
             */
            return baseServices.Select(bs => new object[] { bs.Service, bs.BaseLevel }).SelectMany(m => m).ToArray();
        }
    }
}
