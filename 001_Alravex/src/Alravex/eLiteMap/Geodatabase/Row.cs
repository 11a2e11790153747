using System;
using System.Collections.Generic;

namespace Alravex.eLiteMap.Geodatabase
{
    /// <summary>
    /// Represents a row of attributes in attribute set.
    /// The class supports disposition in a way which will also dispose all contained disposable attributes.
    /// </summary>
    public class Row : IRow, INamedTuple, IDisposable
    {
        #region Fields
        /// <summary>
        /// Maps each attribute name to its index in attributeValues, and the two must stay aligned.
        /// </summary>
        private readonly IReadOnlyDictionary<string, int> attributeNames;
        private readonly object[] attributeValues;
        /// <summary>
        /// Oid looks up this name, so it returns null when the name is not among the attribute
        /// names.
        /// </summary>
        private readonly string oidName;
        #endregion

        #region Properties
        /// <summary>
        /// Gets the value of OID field or <c>null</c> if the attribute list doesn't contain it.
        /// </summary>
        public long? Oid
        {
            get
            {
                if (this.attributeNames.TryGetValue(this.oidName, out var i))
                {
                    // Convert.ToInt64 accepts any numeric or convertible value, and it throws if
                    // the stored value cannot be converted.
                    return Convert.ToInt64(this.attributeValues[i]);
                }

                return null;
            }
        }

        /// <summary>
        /// Gets a collection of attribute names in the row.
        /// It may not contain the actual OID attribute.
        /// </summary>
        public IEnumerable<string> AttributeNames
        {
            get { return this.attributeNames.Keys; }
        }

        /// <summary>
        /// Gets an attribute value for the provided attribute name.
        /// </summary>
        /// <param name="name">The attributive field name.</param>
        /// <returns>An attribute value for the provided attribute name.</returns>
        public object this[string name]
        {
            // An unknown name throws KeyNotFoundException from the dictionary lookup.
            get { return this.attributeValues[this.attributeNames[name]]; }
        }
        #endregion

        #region Methods
        /// <summary>
        /// The row stores the dictionary and array it is given, not copies, so later changes by the
        /// caller show through.
        /// </summary>
        internal Row(string oidName, IReadOnlyDictionary<string, int> attributeNames, object[] attributeValues)
        {
            this.attributeValues = attributeValues;
            this.attributeNames = attributeNames;
            this.oidName = oidName;
        }

        /// <summary>
        /// Releases and disposes all contained disposable attributes.
        /// </summary>
        public void Dispose()
        {
            // Every IDisposable value is disposed, including values the row did not create.
            if (this.attributeValues != null)
            {
                for (var i = 0; i < this.attributeValues.Length; i++)
                {
                    if (this.attributeValues[i] is IDisposable disposable)
                    {
                        disposable.Dispose();
                    }
                }
            }

            GC.SuppressFinalize(this);
        }
        #endregion
    }
}
