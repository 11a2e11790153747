/*
 * Gives the debugger a flat view of any collection: each read of Items copies the wrapped
 * collection into a new array, and RootHidden makes the debugger show those elements directly
 * instead of the wrapper.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;

namespace Alravex.eLiteMap.Carto
{
    public class CollectionDebugView<T>
    {
        private ICollection<T> collection;

        public CollectionDebugView(ICollection<T> collection)
        {
            if (collection == null)
            {
                throw new ArgumentNullException("collection");
            }
            this.collection = collection;
        }

        [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
        public T[] Items
        {
            get
            {
                return this.collection.ToArray<T>();
            }
        }
    }
}
