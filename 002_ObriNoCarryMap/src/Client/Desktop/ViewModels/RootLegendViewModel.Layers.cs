using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using Alravex.eLiteMap.Carto;
using ObriNo.CarryMap.Adapters.Common.Carto;
using ObriNo.CarryMap.Client.Desktop.Project;
using ObriNo.CarryMap.Client.Desktop.ViewModels.Legend;
using ObriNo.CarryMap.Engine.Common;
using ObriNo.CarryMap.Engine.Common.Source;
using ObriNo.CarryMap.Engine.MVVM.Commands;
using ObriNo.CarryMap.Engine.Project;

namespace ObriNo.CarryMap.Client.Desktop.ViewModels
{
    /// <summary>
    /// The layers of the maps opened, the top one first, as the legend's tree lists them.
    /// </summary>
    internal sealed partial class RootLegendViewModel
    {
        private readonly ObservableCollection<LayerViewModelBase> _layers = new ObservableCollection<LayerViewModelBase>();
        private IRelayCommand<ValueChangedEventArgs<int>> _moveCommand;

        public ObservableCollection<LayerViewModelBase> Layers
        {
            get { return _layers; }
        }

        /// <summary>
        /// Moves the selected layer to the place in the legend it was dropped on.
        /// </summary>
        public IRelayCommand<ValueChangedEventArgs<int>> MoveCommand
        {
            get { return _moveCommand ?? (_moveCommand = RelayCommand.Create<ValueChangedEventArgs<int>>(MoveSelectedLayer)); }
        }

        /// <summary>
        /// The layer picked in the legend; it becomes the root map's selection.
        /// </summary>
        public LayerViewModelBase SelectedLayer
        {
            get { return _rootMapViewModel?.SelectedItems?.OfType<LayerViewModelBase>().FirstOrDefault(); }
            set
            {
                if (_rootMapViewModel != null)
                {
                    _rootMapViewModel.SelectedItems = value == null ? null : new[] { value };
                    _rootMapViewModel.RefreshLegendCommands();
                }
                NotifyChanged();
            }
        }

        private void OnRootMapChanged()
        {
            _rootMapViewModel.PropertyChanged += OnRootMapPropertyChanged;
            Reload();
        }

        private void OnRootMapPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(RootMapViewModel.ActiveMapViewModel))
                Reload();
        }

        /// <summary>
        /// Builds the entries from the engine maps of the core maps, the one opened last first; a
        /// layer the project keeps brings back its stored state, the filter among it.
        /// </summary>
        public void Reload()
        {
            _layers.Clear();
            var storedLayers = CarryProject.Current?.Layers;
            foreach (var host in _rootMapViewModel.CoreMaps.OfType<ICoreMapProvider>().Reverse())
            {
                var map = host.Map;
                // A layer the project does not keep comes from the file its map was opened from.
                var source = host.SourceInfo?.Source;
                foreach (var layer in map.Layers.Reverse())
                {
                    var storedLayer = storedLayers?.FirstOrDefault(stored => stored.Id == layer.Uid)
                        ?? new StoredLayer { Name = layer.Name, Id = layer.Uid, Source = source, IsVisible = layer.IsVisible };
                    _layers.Add(new LayerViewModel(map, layer, storedLayer));
                }
            }
        }

        /// <summary>
        /// Each layer learns the map scale, which tells whether it is drawn at it.
        /// </summary>
        public void SetScale(double scale)
        {
            foreach (var layer in _layers)
                layer.SetScale(scale);
        }

        /// <summary>
        /// Takes the layer out of the map and the legend.
        /// </summary>
        public void Remove(LayerViewModelBase layer)
        {
            var layerViewModel = layer as LayerViewModel;
            if (layerViewModel != null)
                layerViewModel.Remove();
            _layers.Remove(layer);
        }

        /// <summary>
        /// The legend lists the layers top first, the map draws them bottom first; a layer moves
        /// among the layers of its own map, which the legend lists together.
        /// </summary>
        private void MoveSelectedLayer(ValueChangedEventArgs<int> args)
        {
            var layer = _rootMapViewModel?.SelectedItems?.OfType<LayerViewModel>().FirstOrDefault();
            if (layer == null || args.Value < 0 || args.Value >= _layers.Count)
                return;
            var map = layer.Map;
            var position = args.Value - _layers.IndexOf(_layers.OfType<LayerViewModel>().First(entry => entry.Map == map));
            if (position < 0 || position >= map.Layers.Count)
                return;
            _layers.Move(_layers.IndexOf(layer), args.Value);
            map.Layers.Remove(layer.Layer);
            map.Layers.Insert(map.Layers.Count - position, layer.Layer);
            App.MapsViewModel.MapViewLightApi?.Refresh();
        }
    }
}
