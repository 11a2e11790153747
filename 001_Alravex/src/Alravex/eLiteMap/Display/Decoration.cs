/*
 * Wraps a native list of decoration symbols: AddDecoration appends one, Clear empties the list,
 * and Decorations reads them back by index.
 */
using Alravex.eLiteMap.IO;
using System;
using System.Linq;

namespace Alravex.eLiteMap.Display
{
    public partial class Decoration : StreamSerialize
    {
        internal Decoration(IntPtr obj)
            : base(obj)
        { }

        public Symbol[] Decorations
        {
            get
            {
                // Builds a new array on each read, so editing the returned array leaves the
                // decorations unchanged; use AddDecoration or Clear instead.
                return Enumerable.Range(0, GetCount()).Select(i => HandleExtensions.ToObject<Symbol>(DecorationGet(i))).ToArray();
            }                
        }

        public void AddDecoration(Symbol symbol)
        { AddDecorationNative(symbol); }

        public void Clear()
        { ClearNative(); }
    }
}
