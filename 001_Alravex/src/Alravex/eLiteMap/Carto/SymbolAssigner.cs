using System.Collections.Generic;
using Alravex.eLiteMap.Display;
using Alravex.eLiteMap.Geodatabase;
using Alravex.eLiteMap.IO;

namespace Alravex.eLiteMap.Carto
{
    /// <summary>
    /// Represents an abstract base type for all symbology assigner classes.
    /// </summary>
    public class SymbolAssigner : StreamSerialize
    {
        /// <summary>
        /// Internal, so instances are created only through subclasses or handle wrapping.
        /// </summary>
        internal SymbolAssigner(System.IntPtr handle) : base(handle)
        {
        }

        /// <summary>
        /// Gets the symbol associated with the specified attributes.
        /// </summary>
        /// <param name="attributes">The attributes used to define the symbol.</param>
        /// <returns>The symbol.</returns>
        public Symbol GetSymbolByAttributes(IReadOnlyDictionary<string, object> attributes)
        {
            // A scale of 1 is the default for every overload that does not take a scale; with no
            // table the lookup uses only the given attributes.
            return GetSymbolByAttributes(attributes, null, 0, 1);
        }

        /// <summary>
        /// Returns the symbol that represents the corresponding feature attributes.  Use this method only with features
        /// that are in view at the <see cref="Map"/>'s current scale, or pass the scale value as parameter.
        /// </summary>
        /// <param name="attributes">The attributes used to define the symbol.</param>
        /// <param name="scale">The scale for which to query the symbol.</param>
        /// <returns>The symbol.</returns>
        public Symbol GetSymbolByAttributes(IReadOnlyDictionary<string, object> attributes, double scale)
        {
            return GetSymbolByAttributes(attributes, null, 0, scale);
        }

        /// <summary>
        /// Gets the symbol by attributes.
        /// </summary>
        public Symbol GetSymbolByAttributes(Table table, long oid)
        {
            // Without an attribute dictionary, the values are looked up by oid in the table.
            return GetSymbolByAttributes(null, table, oid, 1);
        }

        /// <summary>
        /// Returns the symbol that represents the corresponding feature attributes from a <see cref="ShapefileAdapter"/>. 
        /// Use this method only with features that are in view at the <see cref="Map"/>'s current scale, or pass the scale value as parameter.
        /// </summary>
        /// <remarks>
        /// This method is quite expensive if you call it multiple times in a row, because it runs a query on the current
        /// selectable source to get the attribute values of the feature. If you need to call it repeatedly, use the GetSymbolByAttributes overload
        /// that takes the attributes as a parameter.
        /// </remarks>
        /// <param name="table">The table.</param>
        /// <param name="oid">The oid.</param>
        /// <param name="scale">The scale for which to query the symbol.</param>
        /// <returns>The symbol.</returns>
        public Symbol GetSymbolByAttributes(Table table, long oid, double scale)
        {
            return GetSymbolByAttributes(null, table, oid, scale);
        }

        /// <summary>
        /// Gets the symbol by attributes.
        /// </summary>
        public Symbol GetSymbolByAttributes(IReadOnlyDictionary<string, object> attributes, Table table, long oid)
        {
            return GetSymbolByAttributes(attributes, table, oid, 1);
        }

        /// <summary>
        /// Gets the symbol by attributes.
        /// </summary>
        public Symbol GetSymbolByAttributes(IReadOnlyDictionary<string, object> attributes, Table table, long oid, double scale)
        {
            // Keys and Values come from the same dictionary instance, so their order matches; when
            // attributes is null both are passed as null.
            return HandleExtensions.ToObject<Symbol>(NativeLoader.Api.SymbolAssigner_GetSymbolByAttributes(this, attributes?.Keys, attributes?.Values, table, oid, scale));
        }
    }
}
