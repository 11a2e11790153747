using Alravex.eLiteMap.Carto;
using Alravex.eLiteMap.Rendering;
using Alravex.eLiteMap.UI;
using System;

namespace Alravex.eLiteMap.Services
{
    /// <summary>
    /// Dynamic image service render real-time image based on input engine map.
    /// Service renders a message that no data is available if map is not set.
    /// The service works well with <see cref="Editor"/> (OverrideRenderer, OverrideMap etc).
    /// </summary>
    /// <seealso cref="Alravex.eLiteMap.Services.ImageMapService" />
    public class DynamicMapService : ImageMapService
    {
        #region .ctor

        /// <summary>
        /// Creates <see cref="DynamicMapService"/> with specified input engine map.
        /// </summary>
        /// <param name="engineMap">The input engine map.</param>
        public DynamicMapService(Map engineMap) : this(NativeMethods.InternetImageCreateDynamicMap(Runtime.Handle, engineMap)) { }

        /// <summary>
        /// This constructor wraps a native dynamic map handle that already exists.
        /// </summary>
        internal DynamicMapService(IntPtr service) : base(service) { }
        #endregion

        #region Properties

        /// <summary>
        /// Gets the Map associated with the dynamic map service.
        /// </summary>
        /// <value>
        /// The map.
        /// </value>
        public Map Map
        {
            get
            {
                // A new native lookup is made on each get, so the value is not cached in this
                // wrapper.
                IntPtr pMap = NativeMethods.InternetImageGetDynamicMap(Runtime.Handle, this);
                // The handle goes through ToCreatedObject, and a new Map wrapper is built from it
                // only through the factory given here.
                return HandleExtensions.ToCreatedObject<Map>(pMap, p => new Map(p));
            }
        }
        #endregion

        #region Overrides

        #region CreateRendererBase

        /// <summary>
        /// The map is read once when the renderer is created; a renderer built before the map
        /// changes keeps the Map it was given.
        /// </summary>
        protected override Renderer CreateRendererBase(MapView mapView)
        {
            var renderer = new DynamicMapRenderer(mapView);
            renderer.AddMap(this.Map);
            return renderer;
        }

        #endregion 
        #endregion
    }
}
