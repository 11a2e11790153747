namespace Alravex.eLiteMap.Display
{
    using System;
    using System.Linq;

    /// <summary>A Symbol made up of one or more symbol layers.</summary>
    [TypeCodeAttribute(4007)]
    public class MultiLayerSymbol : Symbol
    {
        /// <summary>Construct MultiLayerSymbol.</summary>
        public MultiLayerSymbol()
            : base(MultiLayerSymbolCreate.Invoke(NativeRuntime.GetBridge()))
        {
        }

        /// <summary>
        /// Wraps an existing native handle.
        /// </summary>
        internal MultiLayerSymbol(IntPtr ptr)
            : base(ptr)
        {
        }

        /// <summary>Get array of Symbol Layers of the MultiLayerSymbol.</summary>
        public Symbol[] Layers
        {
            get
            {
                // Builds the list by asking the engine for the count, then fetching each layer by
                // index, so each read returns a fresh array; changes to it do not affect the
                // symbol.
                return Enumerable.Range(EmbeddedArrayLoader.GetInt32(0), MultiLayerSymbolGetLayerCount.Invoke(NativeRuntime.GetBridge(), this)).Select(GetLayer).ToArray<Symbol>();
            }
        }

        /// <summary>Adds a Symbol Layer to the MultiLayerSymbol.</summary>
        /// <param name="layer">Layer (single layer) symbol to be added.</param>
        public void AddLayer(Symbol layer)
        {
            // The layer handle is passed to native code; ownership after the call rests with the
            // engine.
            MultiLayerSymbolAddLayer.Invoke(NativeRuntime.GetBridge(), this, layer);
        }

        private Symbol GetLayer(int index)
        {
            // Maps the native layer handle to a managed Symbol subclass.
            return HandleExtensions.ToObject<Symbol>(MultiLayerSymbolGetLayer.Invoke(NativeRuntime.GetBridge(), this, index));
        }
    }
}
