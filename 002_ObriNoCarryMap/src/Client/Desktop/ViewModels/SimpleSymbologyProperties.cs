/*
 * Edits one symbol drawn for every feature of a layer: a list of symbol layers, the one being
 * edited, and a transparency percent. IsValid needs the edited layer's settings to be valid and
 * the percent within 0 to 100. ApplyAssigner stacks all the layers into one symbol and hands it to
 * a SimpleSymbolAssigner, reusing the one passed in when it can.
 */
using Alravex.eLiteMap.Carto;
using Alravex.eLiteMap.Display;
using Alravex.eLiteMap.Geodatabase;
using Alravex.eLiteMap.Geometry;
using ObriNo.CarryMap.Client.Desktop.Extensions;
using ObriNo.CarryMap.Client.Desktop.Tools;
using ObriNo.CarryMap.Client.Desktop.ViewModels;
using ObriNo.CarryMap.Client.Desktop.ViewModels.Localizations;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Input;

namespace ObriNo.CarryMap.Client.Desktop.ViewModels
{
    internal sealed partial class SimpleSymbologyProperties : AppViewModelBase, ISymbolAssignable
    {
        #region Constructors

        /// <summary>
        /// Hides the base IsValid with new, so it holds only where this type is known.
        /// </summary>
        public new bool IsValid
        {
            get
            {
                // A null percent fails, as do -1 or 101; 0 and 100 pass. Only
                // CurrentSymbolSettings is checked, not the other entries of SymbolLayers.
                if (CurrentSymbolSettings.IsValid && TransparencyPercent != null && 0 <= TransparencyPercent && TransparencyPercent <= 100)
                    return true;
                else
                    return false;
            }
        }


        #endregion

        #region Private Fields

        private GeometryType _targetType;

        #endregion

        #region Commands

        ICommand _addLayerCommand;
        ICommand _removeLayerCommand;
        ICommand _upLayerCommand;
        ICommand _downLayerCommand;

        #endregion

        #region Properties

        public ICommand AddLayer { get; }
        public bool CanRemove { get; }
        public ICommand RemoveLayer { get; }
        public ICommand UpLayer { get; }
        public ICommand DownLayer { get; }

        public byte[] Preview { get; }

        MultiLayerSymbol _previewSymbol;

        SymbolSettings _currentSymbolSettings;
        public SymbolSettings CurrentSymbolSettings { get => _currentSymbolSettings; set { _currentSymbolSettings = value; NotifyPropertyChanged(nameof(CurrentSymbolSettings)); } }

        int? _transparencyPercent;
        public int? TransparencyPercent { get => _transparencyPercent; set { _transparencyPercent = value; NotifyPropertyChanged(nameof(TransparencyPercent)); } }

        ObservableCollection<SymbolSettings> _symbolLayers;
        public ObservableCollection<SymbolSettings> SymbolLayers { get => _symbolLayers; set => _symbolLayers = value; }
        #endregion

        /// <summary>
        /// One symbol for every feature: the symbol layers stacked in list order, with the
        /// transparency applied as opacity.
        /// </summary>
        public SymbolAssigner ApplyAssigner(SymbolAssigner symbolAssigner)
        {
            var symbol = new MultiLayerSymbol();
            foreach (var symbolLayer in SymbolLayers)
                symbol.AddLayer(symbolLayer.Symbol);
            // The integer percent becomes a fraction: 25 gives (100 - 25) / 100f = 0.75, and a
            // null percent counts as 0, giving full opacity 1.
            symbol.Opacity = (100 - TransparencyPercent.GetValueOrDefault()) / 100f;
            // A SimpleSymbolAssigner passed in is reused and its symbol replaced; any other
            // assigner, or null, gives a new one.
            var assigner = symbolAssigner as SimpleSymbolAssigner ?? new SimpleSymbolAssigner();
            assigner.Symbol = symbol;
            return assigner;
        }
    }
}
