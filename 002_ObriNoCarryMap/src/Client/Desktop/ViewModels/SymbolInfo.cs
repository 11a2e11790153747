/*
 * One legend row: the symbol picture as PNG bytes, the layer opacity and the row label, filled in
 * by the SymbolLegendItem constructor; it is plain storage with no notifications.
 */
namespace ObriNo.CarryMap.Client.Desktop.ViewModels
{
    internal sealed class SymbolInfo
    {
        private byte[] _symbol;
        private double _opacity;
        private string _symbolTitle;

        public byte[] Symbol
        {
            get => _symbol;
            set => _symbol = value;
        }

        public double Opacity
        {
            get => _opacity;
            set => _opacity = value;
        }

        public string SymbolTitle
        {
            get => _symbolTitle;
            set => _symbolTitle = value;
        }
    }
}
