using System.Collections.Generic;
using System.Linq;
using Alravex.eLiteMap.Carto;
using Alravex.eLiteMap.Geodatabase;
using Color = Alravex.eLiteMap.Drawing.Color;

namespace ObriNo.CarryMap.Client.Desktop.ViewModels
{
    /// <summary>
    /// One row per distinct value of the chosen field, plus the default row for all other values;
    /// applied as the library's unique-value assigner.
    /// </summary>
    internal sealed partial class UniqueSymbologyProperties
    {
        public UniqueSymbologyProperties(FeatureLayer featureLayer)
            : base(featureLayer)
        {
        }

        /// <summary>
        /// Any field that holds plain values; shapes, blobs, rasters and object ids do not.
        /// </summary>
        protected override bool IsFieldSupported(FieldInfo field)
        {
            switch (field.Type)
            {
                case FieldType.Undefined:
                case FieldType.OID:
                case FieldType.Geometry:
                case FieldType.BLOB:
                case FieldType.Annotation:
                case FieldType.Raster:
                    return false;
                default:
                    return true;
            }
        }

        protected override IEnumerable<SymbolCategory> GetCategories()
        {
            var field = featureLayer.Table.GetField(Field);
            yield return new UniqueValueCategory(new AttributeEditorViewModel(field, null), CreateSymbol(new Color(190, 190, 190))) { IsDefault = true, IsChecked = true };
            var values = GetFieldValues();
            for (var i = 0; i < values.Count; i++)
            {
                var color = GetRampColor(values.Count > 1 ? i / (double)(values.Count - 1) : 0);
                yield return new UniqueValueCategory(new AttributeEditorViewModel(field, values[i]), CreateSymbol(color)) { IsChecked = true, Label = values[i].ToString() };
            }
        }

        /// <summary>
        /// The checked rows become the entries of the assigner; the default row gives the symbol
        /// for the values no entry holds (none when it is unchecked).
        /// </summary>
        public override SymbolAssigner ApplyAssigner(SymbolAssigner symbolAssigner)
        {
            var assigner = symbolAssigner as UniqueValueSymbolAssigner ?? new UniqueValueSymbolAssigner();
            var entrySet = new UniqueValueSymbolAssigner.EntrySet();
            entrySet.FieldNames.Add(Field);
            foreach (var category in Categories.OfType<UniqueValueCategory>().Where(c => c.IsChecked && !c.IsDefault))
            {
                var entry = new UniqueValueSymbolAssigner.Entry { Label = category.Label, Symbol = category.Symbol };
                entry.EntryValues[Field] = new List<object> { category.AttributeEditor.Value };
                entrySet.Entries.Add(entry);
            }
            assigner.SetEntries(entrySet);
            var defaultCategory = Categories.OfType<UniqueValueCategory>().First(c => c.IsDefault);
            assigner.DefaultSymbol = defaultCategory.IsChecked ? defaultCategory.Symbol : null;
            assigner.DefaultLabel = defaultCategory.Label;
            return assigner;
        }

        public partial class UniqueValueCategory
        {
            public UniqueValueCategory(AttributeEditorViewModel attributeEditor, Alravex.eLiteMap.Display.Symbol symbol)
            {
                AttributeEditor = attributeEditor;
                Symbol = symbol;
                IsValid = true;
            }

            /// <summary>
            /// The value the row stands for; the default row has none.
            /// </summary>
            public override string GetDisplayKey()
            {
                return IsDefault ? string.Empty : AttributeEditor.DisplayValue;
            }
        }
    }
}
