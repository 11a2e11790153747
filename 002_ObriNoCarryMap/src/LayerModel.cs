using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Media.Media3D;
using Alravex.eLiteMap.Carto;
using Alravex.eLiteMap.Display;
using Alravex.eLiteMap.Geodatabase;
using Alravex.eLiteMap.Geometry;
using ObriNo.CarryMap.Engine.MVVM.Models;

namespace ObriNo.CarryMap
{
    /// <summary>
    /// class LayerModel.
    /// </summary>
    internal sealed class LayerModel:IModel
    {
        
        /// <summary>
        /// The label
        /// </summary>
        public LabelRenderer[] labelRenderers;

        /// <summary>
        /// The symbology
        /// </summary>
        public SymbologyRenderer[] symbologyRenderers;

        /// <summary>
        /// The layer
        /// </summary>
        private FeatureLayer _layer;

        /// <summary>
        /// The alias
        /// </summary>
        private string _alias;

        /// <summary>
        /// The fields
        /// </summary>
        private ObservableCollection<FieldInfo> _fields;

        /// <summary>
        /// The expression
        /// </summary>
        private FieldInfo _expression;

        /// <summary>
        /// The user chose another field for the labels
        /// </summary>
        private bool _isExpressionChanged;

        /// <summary>
        /// The font size
        /// </summary>
        private double _fontSize;

        /// <summary>
        /// The Read only
        /// </summary>
        private bool _readonly;

        /// <summary>
        /// Holds a maximum scale for the layer.
        /// </summary>
        private double _maxScale;

        /// <summary>
        /// The labels of the feature layer: its label renderers and the fields a label can show.
        /// </summary>
        public LayerModel(FeatureLayer layer)
        {
            _layer = layer;
            Layer = layer;
            Name = layer.Name;
            Alias = layer.Name;
            GeometryType = layer.FeatureClass.GeometryType;
            labelRenderers = layer.Renderers.OfType<LabelRenderer>().ToArray();
            Fields = new ObservableCollection<FieldInfo>(Enumerable.Range(0, layer.FieldCount).Select(layer.GetField).Where(field => field.Type != FieldType.Geometry && field.Type != FieldType.BLOB && field.Type != FieldType.Raster));
            _expression = labelRenderers.Select(renderer => Fields.FirstOrDefault(field => field.Name == renderer.Expression)).FirstOrDefault(field => field != null);
            FontSize = 10;
        }

        /// <summary>
        /// The field the labels show; null for no labels, or for an expression that is not a
        /// plain field name.
        /// </summary>
        public FieldInfo Expression
        {
            get { return _expression; }
            set
            {
                _isExpressionChanged |= _expression != value;
                _expression = value;
            }
        }

        /// <summary>
        /// Only when the user chose another field: the layer's label renderers show it, keeping
        /// their text symbols and options, or a new one with a text symbol of the font size when it
        /// has none; no field takes the labels off.
        /// </summary>
        public void ApplyLabels()
        {
            if (!_isExpressionChanged)
                return;
            if (_expression == null)
            {
                foreach (var renderer in labelRenderers)
                    _layer.RemoveRenderer(renderer);
                labelRenderers = new LabelRenderer[0];
                return;
            }
            if (labelRenderers.Length == 0)
            {
                labelRenderers = new[] { new LabelRenderer { SymbolAssigner = new SimpleSymbolAssigner { Symbol = new TextSymbol { Size = FontSize } }, LabelingOptions = new LabelingOptions() } };
                _layer.AddRenderer(labelRenderers[0]);
            }
            foreach (var renderer in labelRenderers)
                renderer.SetExpression(_expression.Name, true);
        }


        /// <summary>
        /// Gets the type of the geometry.
        /// </summary>
        /// <value>The type of the geometry.</value>
        public GeometryType GeometryType
        {
            // Getter-only, so the geometry type can only be set in a constructor.
            get;
        }

        /// <summary>
        /// Gets or sets the lay.
        /// </summary>
        /// <value>The lay.</value>
        public FeatureLayer Layer
        {
            // Layer and Alias are auto-properties, so assigning them does not change the _layer
            // and _alias fields or raise any change notification.
            get;set;
        }

        /// <summary>
        /// Gets or sets the alias.
        /// </summary>
        /// <value>The alias.</value>
        public string Alias
        {
            get;set;
        }

        /// <summary>
        /// Define si una capa esta lista para modificarse
        /// </summary>
        /// <value><c>true</c> if x can write; otherwise, <c>false</c>.</value>
        public bool HasWritePermission { get; }

        /// <summary>
        /// Gets the name.
        /// </summary>
        /// <value>The name.</value>
        public string Name
        {
            // Getter-only, like SpatialReference and NameSpatialReference below, so these cannot
            // change after construction.
            get;
        }

        /// <summary>
        /// Gets the spatial reference.
        /// </summary>
        /// <value>The spatial reference.</value>
        public SpatialReference SpatialReference { get; }

        /// <summary>
        /// Gets the name spatial reference.
        /// </summary>
        /// <value>The name spatial reference.</value>
        public string NameSpatialReference { get; }

        /// <summary>
        /// Gets the fields.
        /// </summary>
        /// <value>The fields.</value>
        public ObservableCollection<FieldInfo> Fields
        {
            // The collection can only be replaced inside this class, but items can still be added
            // or removed through it by any caller.
            get;private set;
        }

        /// <summary>
        /// Gets or sets the size of the font.
        /// </summary>
        /// <value>The size of the font.</value>
        public double FontSize
        {
            // FontSize is an auto-property and does not use the _fontSize field.
            get;set;
        }
    }
}
