/*
 * Base of one category in a categorized symbology: a label and a symbol that both raise change
 * notices, a preview, and a display key each subclass supplies.
 */
using Alravex.eLiteMap.Display;
using ObriNo.CarryMap.Engine.MVVM.ViewModels.Common;

namespace ObriNo.CarryMap
{
    internal abstract class SymbolCategory : BindableBase
    {
        protected string labelText;
        Symbol _symbol;

        public abstract string GetDisplayKey();

        public string Label { get => labelText; set { labelText = value; NotifyPropertyChanged(nameof(Label)); } }

        public Symbol Symbol { get => _symbol; set { _symbol = value; NotifyPropertyChanged(nameof(Symbol)); } }

        public byte[] Preview { get; }
    }
}
