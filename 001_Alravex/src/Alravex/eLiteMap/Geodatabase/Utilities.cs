/*
 * Offers any IRow as a read-only dictionary through a live view, RowDictionary, which keeps only
 * the row and reads names and values from it on every call. Nothing is copied, so the view follows
 * the row, and Keys, Values and enumeration all share the order of AttributeNames.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Alravex.eLiteMap.Geodatabase
{
    public static class Utilities
    {
        #region Methods
        public static IReadOnlyDictionary<string, object> ToDictionary(this IRow row)
        {
            return new RowDictionary(row);
        }

        internal class RowDictionary : IReadOnlyDictionary<string, object>
        {
            private readonly IRow row;

            public object this[string key] => this.row[key];

            public IEnumerable<string> Keys => this.row.AttributeNames;

            /// <summary>
            /// Values are read in AttributeNames order, so they line up position by position with
            /// Keys.
            /// </summary>
            public IEnumerable<object> Values => this.row.AttributeNames.Select(this.AttributeValue);

            /// <summary>
            /// Counted by enumerating all names on each call.
            /// </summary>
            public int Count => this.row.AttributeNames.Count();

            public RowDictionary(IRow row)
            {
                this.row = row;
            }

            public bool ContainsKey(string key)
            {
                // A linear scan over the names, repeated in TryGetValue before the value is read.
                return this.row.AttributeNames.Contains(key);
            }

            public IEnumerator<KeyValuePair<string, object>> GetEnumerator()
            {
                using (IEnumerator<string> i = this.Keys.GetEnumerator())
                {
                    while (i.MoveNext())
                    {
                        // Each value is looked up by name as its key is reached.
                        yield return new KeyValuePair<string, object>(i.Current, this.row[i.Current]);
                    }
                }
            }

            public bool TryGetValue(string key, out object value)
            {
                if (this.ContainsKey(key))
                {
                    value = this.row[key];
                    return true;
                }
                else
                {
                    value = null;
                    return false;
                }
            }

            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
            {
                return this.GetEnumerator();
            }

            private object AttributeValue(string field)
            {
                return this.row[field];
            }
        }
        #endregion
    }
}
