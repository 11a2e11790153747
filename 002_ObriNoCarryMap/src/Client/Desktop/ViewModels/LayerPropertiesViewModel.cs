/*
 * Edits a feature layer's name, labels and symbology, and writes them to the layer when
 * ApplyCommand runs. Three symbology editors are built up front, and SelectedSymbologyIndex picks
 * the one Apply uses. A property change in any editor, or a change of index, marks the symbology
 * as changed. Apply then puts the chosen assigner on the layer's first shape renderer, creating
 * one if needed, and asks the window to close through RequestCloseWindow.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Input;
using Alravex.eLiteMap.Carto;
using Color = Alravex.eLiteMap.Drawing.Color;

namespace ObriNo.CarryMap.Client.Desktop.ViewModels
{
    /// <summary>
    /// The properties window of a feature layer: its name, its symbology (one symbol, unique values
    /// or class breaks) and its labels.
    /// </summary>
    internal sealed class LayerPropertiesViewModel : AppViewModelBase
    {
        private readonly FeatureLayer _featureLayer;
        private readonly ISymbolAssignable[] _symbologies;
        private int _selectedSymbologyIndex;
        private string _layerName;
        /// <summary>
        /// Set once any symbology editor or the index changes and never cleared. It gates both
        /// ApplyCommand's check and the assigner swap.
        /// </summary>
        private bool _isSymbologyChanged;
        private EventHandler _requestCloseWindow;

        public LayerPropertiesViewModel(FeatureLayer featureLayer)
        {
            _featureLayer = featureLayer;
            _layerName = featureLayer.Name;
            var geometryType = featureLayer.FeatureClass.GeometryType;
            // Only a SimpleSymbolAssigner on the first shape renderer seeds the simple editor.
            // Otherwise a symbol for the geometry in color (0, 112, 255) is made.
            var symbol = (featureLayer.Renderers.OfType<ShapeRenderer>().FirstOrDefault()?.SymbolAssigner as SimpleSymbolAssigner)?.Symbol;
            SimpleSymbology = new SimpleSymbologyProperties(geometryType, symbol ?? SymbologyPropertiesBase.CreateSymbol(geometryType, new Color(0, 112, 255)));
            UniqueSymbology = new UniqueSymbologyProperties(featureLayer);
            ClassBreakSymbology = new ClassBreakSymbologyProperties(featureLayer);
            // The array order must match what SelectedSymbologyIndex means, because
            // SelectedSymbology reads by index.
            _symbologies = new ISymbolAssignable[] { SimpleSymbology, UniqueSymbology, ClassBreakSymbology };
            foreach (var symbology in _symbologies.OfType<INotifyPropertyChanged>())
                symbology.PropertyChanged += (sender, args) => _isSymbologyChanged = true;
            Labels = new LayerModel(featureLayer);
            // Apply is allowed when the symbology is untouched or the selected editor is valid, so
            // an invalid editor blocks it only after a change.
            ApplyCommand = new DelegateCommand(Apply, () => !_isSymbologyChanged || SelectedSymbology.IsValid);
        }

        public event EventHandler RequestCloseWindow
        {
            add { _requestCloseWindow += value; }
            remove { _requestCloseWindow -= value; }
        }

        public string LayerName
        {
            get { return _layerName; }
            set { SetProperty(ref _layerName, value); }
        }

        public SimpleSymbologyProperties SimpleSymbology { get; private set; }

        public UniqueSymbologyProperties UniqueSymbology { get; private set; }

        public ClassBreakSymbologyProperties ClassBreakSymbology { get; private set; }

        /// <summary>
        /// 0 one symbol, 1 unique values, 2 class breaks.
        /// </summary>
        public int SelectedSymbologyIndex
        {
            get { return _selectedSymbologyIndex; }
            set
            {
                // The OR keeps the flag set once it is on. CanExecute is re-queried because the
                // selected editor, and so its validity, may have changed.
                _isSymbologyChanged |= SetProperty(ref _selectedSymbologyIndex, value);
                ((DelegateCommand)ApplyCommand).OnCanExecuteChanged();
            }
        }

        public ISymbolAssignable SelectedSymbology
        {
            get { return _symbologies[_selectedSymbologyIndex]; }
        }

        public LayerModel Labels { get; private set; }

        public ICommand ApplyCommand { get; private set; }

        public bool IsChanged { get; private set; }

        /// <summary>
        /// Renames the layer, puts the labels on it, then, when the user changed the symbology, the
        /// symbology's assigner on its shape renderer.
        /// </summary>
        private void Apply()
        {
            // The name and labels are applied on every Apply. IsChanged tells the caller to
            // rebuild the legend and redraw.
            _featureLayer.Name = LayerName;
            Labels.ApplyLabels();
            IsChanged = true;
            if (_isSymbologyChanged)
                SetSymbolAssigner(SelectedSymbology.ApplyAssigner(null));
            // Closing is requested last, once the layer holds the new state.
            _requestCloseWindow?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Puts the assigner on the layer's shape renderer, adding one when the layer has none.
        /// </summary>
        private void SetSymbolAssigner(SymbolAssigner symbolAssigner)
        {
            // Only the first shape renderer gets the assigner; if the layer has none, a new one is
            // added.
            var renderer = _featureLayer.Renderers.OfType<ShapeRenderer>().FirstOrDefault();
            if (renderer == null)
            {
                renderer = new ShapeRenderer();
                _featureLayer.AddRenderer(renderer);
            }

            renderer.SymbolAssigner = symbolAssigner;
        }
    }
}
