using Alravex.eLiteMap.Display;
using Alravex.eLiteMap.Drawing;
using System;

namespace Alravex.eLiteMap.Carto
{
    /// <summary>
    /// Legend info provider for symbol assigner based legends.
    /// </summary>
    public abstract class LegendSymbolAssigner : SymbolAssigner, ILegendInfo
    {
        /// <summary>
        /// The constructor for internal use. 
        /// </summary>
        /// <param name="obj">The object reference for native.</param>
        internal LegendSymbolAssigner(IntPtr obj) : base(obj)
        {
        }

        // The engine instance the native legend entries take first.
        private static NativeEngineBridge Controller => NativeRuntime.GetBridge();

        /// <summary>
        /// Gets the number of legend items.
        /// </summary>
        public int ItemCount
        {
            get
            {
                return NativeLegendSymbolAssigner.ItemCount(Controller, this);
            }
        }

        /// <summary>
        /// Gets item symbol for legend item at given index.
        /// </summary>
        /// <param name="index">Index</param>
        /// <returns>Symbol</returns>
        public Symbol GetItemSymbol(int index)
        {
            // The index goes straight to native code without being checked against ItemCount.
            return HandleExtensions.ToObject<Symbol>(NativeLegendSymbolAssigner.ItemSymbol(Controller, this, index));
        }
        
        /// <summary>
        /// Gets legend item label for item at given index.
        /// </summary>
        /// <param name="index">Index</param>
        /// <returns>String</returns>
        public string GetItemLabel(int index)
        {
            String label = NativeLegendSymbolAssigner.ItemLabel(Controller, this, index);
            // A null or empty native label falls back to DefaultLabel, which each subclass
            // supplies.
            return String.IsNullOrEmpty(label) ? DefaultLabel : label;
        }

        /// <summary>
        /// If the legend item for default item should be shown.
        /// </summary>
        public abstract string DefaultLabel { get; set; }

        /// <summary>
        /// Gets a thumbnail that represents the legend.
        /// </summary>
        /// <param name="dpi">The DPI of the returned image</param>
        /// <param name="itemHeight">The height of a single item</param>
        /// <param name="itemGap">The vertical gap between items</param>
        /// <param name="backgroundColor">The background color</param>
        /// <param name="reverseOrder">Whether the order of items should be reversed</param>
        /// <returns>Bitmap</returns>
        public Bitmap GetThumbnail(int dpi, int itemHeight, int itemGap, Color backgroundColor, bool reverseOrder)
        {
            // ReSharper disable once ConvertClosureToMethodGroup
            return HandleExtensions.ToCreatedObject(NativeLayerLegendInfo.LayerLegendThumbnailCreate(Controller, this, dpi, itemHeight, itemGap, backgroundColor.Rgba, reverseOrder), payload => BitmapFactory.FromHandle(payload));
        }
    }
}
