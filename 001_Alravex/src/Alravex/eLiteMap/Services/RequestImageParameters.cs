using Alravex.eLiteMap.Carto;
using Alravex.eLiteMap.Geodatabase;
using Alravex.eLiteMap.Geometry;
using System.Collections.Generic;

namespace Alravex.eLiteMap.Services
{
    /// <summary>
    /// Provides flexible parameters to request image from service. Is used when working with <see cref="ImageMapService"/>.
    /// </summary>
    public class RequestImageParameters
    {
        #region Private members

        /// <summary>
        /// A null extent is the default. The summary says an empty extent loads the complete
        /// source.
        /// </summary>
        private Envelope extent = null;
        /// <summary>
        /// The default dpi comes from the ScreenDpi.Xhigh enum value, not a literal, so changing
        /// that enum changes this default.
        /// </summary>
        private int dpi = (int)ScreenDpi.Xhigh;
        /// <summary>
        /// Width and height both default to 512 pixels. Neither setter checks for zero or negative
        /// values.
        /// </summary>
        private int imageWidth = 512;
        private int imageHeight = 512;
        /// <summary>
        /// These filter members default to null, and null here is distinct from an empty array or
        /// dictionary.
        /// </summary>
        private int[] layerIds;
        private IDictionary<int, QueryFilter> layerDefs;
        private MapServiceDynamicLayer[] dynamicLayers;
        private TimeExtent timeExtent;
        #endregion

        #region Public properties

        /// <summary>
        /// Gets or sets the requested envelope/extent of the image. If set to empty it simply loads data from complete source.
        /// </summary>
        public Envelope Extent
        {
            get
            {
                return extent;
            }
            set
            {
                // The envelope is stored by reference, so changes made to it after it is set are
                // seen by this object.
                extent = value;
            }
        }

        /// <summary>
        /// Gets or sets dots per inch for the requested image.
        /// </summary>
        public int Dpi
        {
            get
            {
                return dpi;
            }
            set
            {
                dpi = value;
            }
        }

        /// <summary>
        /// Gets or sets the width of the requested image in pixels.
        /// </summary>
        public int ImageWidth
        {
            get
            {
                return imageWidth;
            }
            set
            {
                imageWidth = value;
            }
        }

        /// <summary>
        /// Gets or sets the height of the requested image in pixels.
        /// </summary>
        public int ImageHeight
        {
            get
            {
                return imageHeight;
            }
            set
            {
                imageHeight = value;
            }
        }

        /// <summary>
        /// Gets or sets array of layer ids to return
        /// </summary>
        public int[] LayerIds
        {
            get
            {
                return layerIds;
            }
            set
            {
                layerIds = value;
            }
        }

        /// <summary>
        /// Gets or sets filter to query layer attributes and geometry
        /// </summary>
        public IDictionary<int, QueryFilter> LayerDefs
        {
            get
            {
                return layerDefs;
            }
            set
            {
                layerDefs = value;
            }
        }

        /// <summary>
        /// Gets or sets dynamic map content to draw or special display properties to apply to the map's layer (s)
        /// </summary>
        public MapServiceDynamicLayer[] DynamicLayers
        {
            get
            {
                return dynamicLayers;
            }
            set
            {
                dynamicLayers = value;
            }
        }

        /// <summary>
        /// Gets or sets temporal information in the map service. If TimeExtent is specified, only the data falls in the TimeExtent and pass the definition expression will be drawn.
        /// </summary>
        public TimeExtent TimeExtent
        {
            get
            {
                return timeExtent;
            }
            set
            {
                timeExtent = value;
            }
        }

        #endregion
    }
}
