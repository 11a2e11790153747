using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Alravex.eLiteMap.Carto;
using Alravex.eLiteMap.Display;
using Alravex.eLiteMap.Geodatabase;
using Alravex.eLiteMap.Geometry;
using Color = Alravex.eLiteMap.Drawing.Color;

namespace ObriNo.CarryMap
{
    /// <summary>
    /// The panel of one feature layer: the fields it can classify by, the ramps, and the symbols
    /// and values its category rows are made of.
    /// </summary>
    internal abstract partial class SymbologyPropertiesBase
    {
        protected SymbologyPropertiesBase(FeatureLayer featureLayer)
        {
            this.featureLayer = featureLayer;
            geometryType = featureLayer.FeatureClass.GeometryType;
            categories = new ObservableCollection<SymbolCategory>();
            ColorRampCollection = Client.Desktop.Controls.ColorRampCollection.Collection;
            Fields = Enumerable.Range(0, featureLayer.FieldCount).Select(featureLayer.GetField).Where(IsFieldSupported).ToArray();
        }

        /// <summary>
        /// Rebuilds the category rows for the chosen field; no field, no rows.
        /// </summary>
        protected void ResetCategories()
        {
            if (categories == null)
                return;
            categories.Clear();
            if (string.IsNullOrEmpty(Field))
                return;
            foreach (var category in GetCategories())
                categories.Add(category);
        }

        /// <summary>
        /// The distinct values of the chosen field in the layer's table, in ascending order.
        /// </summary>
        protected List<object> GetFieldValues()
        {
            var filter = new QueryFilter { Distinct = true };
            filter.AddField(Field);
            return featureLayer.Table.GetRows(filter, false)
                .Select(row => row[Field])
                .Where(value => value != null && !(value is System.DBNull))
                .Distinct()
                .OrderBy(value => value)
                .ToList();
        }

        /// <summary>
        /// The colour at the given place (0 to 1) of the chosen ramp, between its two nearest stops.
        /// </summary>
        protected Color GetRampColor(double offset)
        {
            var stops = ColorRampCollection[ColorRampIndex].Value.OrderBy(stop => stop.Offset).ToArray();
            var lower = stops.LastOrDefault(stop => stop.Offset <= offset) ?? stops.First();
            var upper = stops.FirstOrDefault(stop => stop.Offset >= offset) ?? stops.Last();
            var t = upper.Offset > lower.Offset ? (offset - lower.Offset) / (upper.Offset - lower.Offset) : 0;
            return new Color(
                (int)(lower.Color.R + (upper.Color.R - lower.Color.R) * t),
                (int)(lower.Color.G + (upper.Color.G - lower.Color.G) * t),
                (int)(lower.Color.B + (upper.Color.B - lower.Color.B) * t));
        }

        /// <summary>
        /// A plain symbol of the layer's geometry in the given colour.
        /// </summary>
        protected Symbol CreateSymbol(Color color)
        {
            return CreateSymbol(geometryType, color);
        }

        internal static Symbol CreateSymbol(GeometryType geometryType, Color color)
        {
            switch (geometryType)
            {
                case GeometryType.Polygon:
                    return new SimpleFillSymbol { Color = color };
                case GeometryType.Polyline:
                    return new SimpleLineSymbol { Color = color };
                default:
                    return new SimpleMarkerSymbol { Color = color };
            }
        }
    }
}
