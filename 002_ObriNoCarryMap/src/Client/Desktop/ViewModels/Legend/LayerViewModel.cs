using System.Data;
using System.Linq;
using Alravex.eLiteMap.Carto;
using Alravex.eLiteMap.Geodatabase;
using Alravex.eLiteMap.Geometry;
using ObriNo.CarryMap.Client.Desktop.Project;
using ObriNo.CarryMap.Client.Desktop.Views;
using ObriNo.CarryMap.Engine.Project;

namespace ObriNo.CarryMap.Client.Desktop.ViewModels.Legend
{
    /// <summary>
    /// Legend entry for a layer of the engine map. A feature layer also takes the feature
    /// commands: filtering, export, the feature list and the properties.
    /// </summary>
    internal sealed class LayerViewModel : ScaledLayerViewModelBase<Layer>
    {
        private readonly Map _map;
        private LegendItem _legend;

        public LayerViewModel(Map map, Layer layer, StoredLayer storedLayer)
            : base(layer, storedLayer, layer.IsValid, layer is FeatureLayer, layer.MinimumScale, layer.MaximumScale)
        {
            _map = map;
            if (storedLayer != null && FeatureLayer != null && storedLayer.DefenitionQuery != null)
                FeatureLayer.DefinitionQuery = storedLayer.DefenitionQuery;
        }

        public Layer Layer
        {
            get { return Item; }
        }

        /// <summary>
        /// The engine map the layer belongs to.
        /// </summary>
        public Map Map
        {
            get { return _map; }
        }

        /// <summary>
        /// The layer's legend, shown under it in the legend and printed with the map; built on
        /// first use and again after the properties window changed the layer.
        /// </summary>
        public LegendItem Legend
        {
            get { return _legend ?? (_legend = LegendItem.Create(Item)); }
        }

        private FeatureLayer FeatureLayer
        {
            get { return Item as FeatureLayer; }
        }

        public override string Name
        {
            get { return Item.Name; }
        }

        public override bool? IsVisible
        {
            get { return Item.IsVisible; }
            set
            {
                if (value == null || Item.IsVisible == value.Value)
                    return;
                Item.IsVisible = value.Value;
                OnBooleanPropertyChanged("IsVisible", "", 0);
                App.MapsViewModel.MapViewLightApi?.Refresh();
            }
        }

        /// <summary>
        /// Drawn at the current scale.
        /// </summary>
        public override bool IsActive
        {
            get { return Item.IsActiveOnScale(Scale); }
        }

        public override bool IsExpanded
        {
            get { return Item.IsExpanded; }
            set { Item.IsExpanded = value; }
        }

        public override bool CanExpand
        {
            get { return false; }
        }

        public override Envelope Extent
        {
            get { return FeatureLayer?.Extent; }
        }

        public override bool IsRemovable
        {
            get { return true; }
        }

        /// <summary>
        /// A filtered layer shows the filter icon.
        /// </summary>
        public override bool IsShowFilteringIcon
        {
            get { return !string.IsNullOrEmpty(FeatureLayer?.DefinitionQuery); }
        }

        public override void ValidateVisible()
        {
            NotifyChanged(nameof(IsActive));
        }

        /// <summary>
        /// Takes the layer out of the engine map and redraws it.
        /// </summary>
        public void Remove()
        {
            _map.Layers.Remove(Item);
            App.MapsViewModel.MapViewLightApi?.Refresh();
        }

        protected override StoredLayer CreateStroredLayer()
        {
            return new StoredLayer
            {
                Name = Name,
                Source = storedLayer?.Source,
                Id = Item.Uid,
                IsVisible = Item.IsVisible,
                DefenitionQuery = FeatureLayer?.DefinitionQuery
            };
        }

        protected override void ObjectFiltering()
        {
            var viewModel = new ObjectFilteringViewModel(FeatureLayer);
            var window = new ObjectFilteringWindow { Owner = App.RootWindow, DataContext = viewModel };
            viewModel.RequestCloseWindow += (sender, args) => window.Close();
            window.ShowDialog();
            if (viewModel.IsChanged)
            {
                StoreFilter();
                NotifyChanged(nameof(IsShowFilteringIcon));
                App.MapsViewModel.MapViewLightApi?.Refresh();
            }
        }

        /// <summary>
        /// The project keeps the layer's filter in its stored layer and is written.
        /// </summary>
        private void StoreFilter()
        {
            var storedLayers = CarryProject.Current?.Layers;
            if (storedLayers == null)
                return;
            var stored = storedLayers.FirstOrDefault(layer => layer.Id == Item.Uid);
            if (stored == null)
                storedLayers.Add(CreateStroredLayer());
            else
                stored.DefenitionQuery = FeatureLayer.DefinitionQuery;
            CarryProject.Current.WriteXML();
        }

        protected override void ExportGpkgFile()
        {
            ExportGpkgViewModel.Show(FeatureLayer);
        }

        /// <summary>
        /// Lists the features the layer shows (its definition query applied) in a table of their
        /// attribute values.
        /// </summary>
        protected override void ShowFeatureList()
        {
            var table = new DataTable(Name);
            var fields = Enumerable.Range(0, FeatureLayer.FieldCount).Select(FeatureLayer.GetField)
                .Where(field => field.Type != FieldType.Geometry && field.Type != FieldType.BLOB && field.Type != FieldType.Raster)
                .Select(field => field.Name).ToArray();
            foreach (var field in fields)
                table.Columns.Add(field, typeof(object));
            foreach (var row in FeatureLayer.Table.GetRows(FeatureLayer.DefinitionQuery, fields, false))
                table.Rows.Add(fields.Select(field => row[field]).ToArray());
            new ListOfFeaturesWindow { Owner = App.RootWindow, Title = Name, DataContext = table.DefaultView }.ShowDialog();
        }

        protected override void ShowProperties()
        {
            var viewModel = new LayerPropertiesViewModel(FeatureLayer);
            var window = new PropertiesWindow { Owner = App.RootWindow, DataContext = viewModel };
            viewModel.RequestCloseWindow += (sender, args) => window.Close();
            window.ShowDialog();
            if (viewModel.IsChanged)
            {
                _legend = null;
                NotifyChanged(nameof(Name));
                NotifyChanged(nameof(Legend));
                App.MapsViewModel.MapViewLightApi?.Refresh();
            }
        }
    }
}
