using Alravex.eLiteMap.Carto;
using Alravex.eLiteMap.Geodatabase;
using Alravex.eLiteMap.Geometry;
using System.Collections.Generic;

namespace Alravex.eLiteMap.Services
{
    /// <summary>
    /// Class that wraps parameters used to call the <see cref="MapService.Find"/> method.
    /// </summary>
    public class FindParameters
    {
        #region Private members

        /// <summary>
        /// Every reference-type field starts as null until set, so a caller that reads LayerIds,
        /// LayerDefs, DynamicLayers, SearchFields or TimeExtent without setting them gets null, not
        /// an empty array or dictionary.
        /// </summary>
        private string text;
        private SpatialReference outSR;
        private bool contains;
        private bool returnGeometry;
        private int[] layerIds;
        /// <summary>
        /// Keys are layer ids; a dictionary allows at most one filter per layer id.
        /// </summary>
        private IDictionary<int, QueryFilter> layerDefs;
        private MapServiceDynamicLayer[] dynamicLayers;
        private string[] searchFields;
        private TimeExtent timeExtent;
        private bool returnSymbol;
        /// <summary>
        /// Scale defaults to 0 because no value is assigned in the constructor.
        /// </summary>
        private double scale; 
        #endregion

        #region Public properties

        /// <summary>
        /// Gets or sets text value to search. (required parameter)
        /// </summary>
        public string Text
        {
            get
            {
                return this.text;
            }
            set
            {
                // No check is made here, so a null or empty search text is accepted and stored as
                // is.
                this.text = value;
            }
        }

        /// <summary>
        /// Gets or sets spatial reference of geometry(ies) in result <see cref="FindResult"/>. (optional parameter)
        /// </summary>
        public SpatialReference OutputSpatialReference
        {
            get
            {
                return this.outSR;
            }
            set
            {
                this.outSR = value;
            }
        }

        /// <summary>
        /// True - result must actually contain <see cref="Text"/>; False - result may contain <see cref="Text"/>. (optional parameter)
        /// </summary>
        public bool Contains
        {
            get
            {
                return this.contains;
            }
            set
            {
                this.contains = value;
            }
        }

        /// <summary>
        /// True - return feature geometry; False - not. (optional parameter)
        /// </summary>
        public bool ReturnGeometry
        {
            get
            {
                return this.returnGeometry;
            }
            set
            {
                this.returnGeometry = value;
            }
        }

        /// <summary>
        /// Gets or sets layers ids. This is an array of layers ids from which to search features. If not set all layers will be searched. (optional parameter)
        /// </summary>
        public int[] LayerIds
        {
            get
            {
                return this.layerIds;
            }
            set
            {
                // The array is stored by reference, so changes the caller makes to it later are
                // seen through this property.
                this.layerIds = value;
            }
        }

        /// <summary>
        /// Gets or sets filter features on service layers. <see cref="LayerDefs"/> is the definitions for layer id. For example, layerDefs[1] - layer id.  (optional parameter)
        /// </summary>
        public IDictionary<int, QueryFilter> LayerDefs
        {
            get
            {
                return this.layerDefs;
            }
            set
            {
                this.layerDefs = value;
            }
        }

        /// <summary>
        /// Gets or sets dynamic layers. This is an array of MapServiceDynamicLayer to search features (optional parameter). 
        /// </summary>
        public MapServiceDynamicLayer[] DynamicLayers
        {
            get
            {
                return this.dynamicLayers;
            }
            set
            {
                this.dynamicLayers = value;
            }
        }

        /// <summary>
        /// Gets or sets names of layer's fields to search for the specified text. If not set, will search all text fields.(optional parameter)
        /// </summary>
        public string[] SearchFields
        {
            get
            {
                return this.searchFields;
            }
            set
            {
                this.searchFields = value;
            }
        }

        /// <summary>
        /// Gets or sets the temporal data in the map service. If <see cref="TimeExtent"/> is specified, only the data falls in the <see cref="TimeExtent"/> will be drawn. When null is specified, all time will be used for data query.(optional parameter)
        /// </summary>
        public TimeExtent TimeExtent
        {
            get
            {
                return this.timeExtent;
            }
            set
            {
                this.timeExtent = value;
            }
        }

        /// <summary>
        /// True - results will get symbol applied to it. False - no symbol applied to results. (optional parameter)
        /// </summary>
        public bool ReturnSymbol
        {
            get
            {
                return this.returnSymbol;
            }
            set
            {
                this.returnSymbol = value;
            }
        }

        /// <summary>
        /// Gets or sets the map scale. (optional parameter)
        /// </summary>
        public double Scale
        {
            get
            {
                return this.scale;
            }
            set
            {
                // No range check is made, so zero or negative scales are stored unchanged.
                this.scale = value;
            }
        } 
        #endregion

        #region .ctor

        /// <summary>
        /// Contains and ReturnGeometry are set to false explicitly, which matches the default value
        /// of bool; the other members keep their defaults.
        /// </summary>
        public FindParameters()
        {
            this.contains = false;
            this.returnGeometry = false;
        } 
        #endregion
    }
}
