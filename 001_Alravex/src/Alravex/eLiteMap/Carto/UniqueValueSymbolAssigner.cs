using Alravex.eLiteMap.Display;
using Alravex.eLiteMap.Drawing;
using Alravex.eLiteMap.Engine;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Alravex.eLiteMap.Carto
{
    /// <summary>
    /// Represents a symbol assigner that returns symbols depending on the value of a certain field.
    /// </summary>
    [TypeCodeAttribute(5005)]
    public sealed class UniqueValueSymbolAssigner : LegendSymbolAssigner
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="UniqueValueSymbolAssigner"/> class.
        /// </summary>
        public UniqueValueSymbolAssigner()
            : base(NativeLoader.Api.UniqueValueSymbolAssigner_CTor())
        {
        }

        internal UniqueValueSymbolAssigner(System.IntPtr handle)
            : base(handle)
        {
        }

        #region Properties

        /// <summary>
        /// Gets or sets the label returned for the vertex symbology of <see cref="FeatureType.Polygon"/> or <see cref="FeatureType.Polyline"/> 
        /// features, and for all symbology of <see cref="FeatureType.Point"/> and <see cref="FeatureType.MultiPoint"/> features.
        /// </summary>
        public override string DefaultLabel
        {
            get { return NativeLoader.Api.UniqueValueSymbolAssigner_GetDefaultLabel(this); }
            set { NativeLoader.Api.UniqueValueSymbolAssigner_SetDefaultLabel(this, value); }
        }

        /// <summary>
        /// The symbol returned when no asigned symbol matches the feature.
        /// </summary>
        public Symbol DefaultSymbol
        {
            get { return HandleExtensions.ToObject<Symbol>(NativeLoader.Api.UniqueValueSymbolAssigner_getDefaultSymbol(this)); }
            set { NativeLoader.Api.UniqueValueSymbolAssigner_setDefaultSymbol(this, value); }
        }

        /// <summary>
        /// Entry, which holds the Value or Range, Label, and Symbol for the symbol assigner.
        /// </summary>
        public class Entry
        {
            /// <summary>
            /// The label.
            /// </summary>
            public string Label;
            /// <summary>
            /// The symbol.
            /// </summary>
            public Symbol Symbol;
            /// <summary>
            /// The entry values (in case of a unique value entry) and range.
            /// </summary>
            public Dictionary<string, List<object>> EntryValues = new Dictionary<string, List<object>>();
        }

        /// <summary>
        /// EntrySet, which holds the field names and Entries for the symbol assigner.
        /// </summary>
        public class EntrySet
        {
            /// <summary>
            /// The field names used for the symbol assigner.
            /// </summary>
            public List<string> FieldNames = new List<string>();
            /// <summary>
            /// The entires used for the symbol assigner.
            /// </summary>
            public List<Entry> Entries = new List<Entry>();
        }

        /// <summary>
        /// Setter for the entries, which will be returned, when <see cref="Symbol"/> is queried.
        /// </summary>
        public void SetEntries(EntrySet entrySet)
        {
            // Entries are removed from the last index down to 0, so removing one does not shift
            // the indices of the ones still waiting to be removed.
            for (var i = NativeLoader.Api.UniqueValueSymbolAssigner_GetEntryCount(this) - 1; i >= 0; i--)
                NativeLoader.Api.UniqueValueSymbolAssigner_RemoveEntry(this, i);

            // The field names are set before the entries are added, because SetEntry places each
            // value by its field index.
            NativeLoader.Api.UniqueValueSymbolAssigner_AddFieldNames(this, entrySet.FieldNames.ToArray());
            foreach (var entry in entrySet.Entries)
                SetEntry(entrySet.FieldNames, entry);
        }

        /// <summary>
        /// Rebuilds one entry from the native side; fields with no stored values get an empty list
        /// rather than no key.
        /// </summary>
        private Entry GetEntry(IReadOnlyList<string> fieldNames, int entryIndex)
        {
            var fieldCount = fieldNames.Count;

            var entry = new Entry()
            {
                Label = NativeLoader.Api.UniqueValueSymbolAssigner_GetLabel(this, entryIndex),
                Symbol = HandleExtensions.ToObject<Symbol>(NativeLoader.Api.UniqueValueSymbolAssigner_GetSymbol(this, entryIndex)),
            };

            // Read the field values.
            for (int fieldIndex = 0; fieldIndex < fieldCount; fieldIndex++)
            {
                string field = fieldNames[fieldIndex];
                entry.EntryValues[field] = new List<object>();

                int count = NativeLoader.Api.UniqueValueSymbolAssigner_GetEntryValueCount(this, entryIndex, fieldIndex);
                for (int i = 0; i < count; i++)
                    entry.EntryValues[field].Add(NativeLoader.Api.UniqueValueSymbolAssigner_GetEntry_Value(this, entryIndex, fieldIndex, i));
            }
            
            return entry;
        }

        private void SetEntry(IReadOnlyList<string> fieldNames, Entry entry)
        {
            // AddEntry appends to the end, so the new entry's index is count minus 1; for example,
            // with 3 entries it lands at index 2.
            NativeLoader.Api.UniqueValueSymbolAssigner_AddEntry(this, entry.Label, entry.Symbol);

            var entryIndex = NativeLoader.Api.UniqueValueSymbolAssigner_GetEntryCount(this) - 1;

            for (var i = 0; i < fieldNames.Count; i++)
            {
                List<object> list;
                // A field that is missing from EntryValues is skipped, so that entry has no values
                // for the field.
                entry.EntryValues.TryGetValue(fieldNames[i], out list);
                if (list != null)
                {
                        // Duplicate values are removed before adding, so a list such as 1, 1, 2
                        // stores only 1 and 2.
                        foreach(var value in list.Distinct())
                            NativeLoader.Api.UniqueValueSymbolAssigner_AddValue(this, entryIndex, i, value);
                }
            }
        }

        /// <summary>
        /// Getter for the entries, which will be returned, when <see cref="Symbol"/> is queried.
        /// </summary>
        /// <returns>EntrySet, which holds the field names and the custom Entires.</returns>
        public EntrySet GetEntries()
        {
            var result = new EntrySet()
            {
                FieldNames = Enumerable.Range(0, NativeLoader.Api.UniqueValueSymbolAssigner_GetFieldCount(this)).Select(i => NativeLoader.Api.UniqueValueSymbolAssigner_GetfieldnameByIndex(this, i)).ToList()
            };
            // Uses the field names already read so that the value lists come out keyed in the same
            // field order.
            result.Entries = Enumerable.Range(0, NativeLoader.Api.UniqueValueSymbolAssigner_GetEntryCount(this)).Select(i => GetEntry(result.FieldNames, i)).ToList();

            return result;
        }

        #endregion Properties
    }
}
