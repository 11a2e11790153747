using System;
using System.Collections.Generic;
using System.Linq;
using Alravex.eLiteMap.Carto;
using Alravex.eLiteMap.Display;
using Alravex.eLiteMap.Geodatabase;

namespace ObriNo.CarryMap.Client.Desktop.ViewModels
{
    /// <summary>
    /// Equal-width classes over the range of a numeric field. The library's unique-value assigner
    /// takes the values of each class as the values of its entry.
    /// </summary>
    internal sealed partial class ClassBreakSymbologyProperties
    {
        /// <summary>
        /// Classes made when no count is entered.
        /// </summary>
        private const int DefaultClassBreakCount = 5;

        private int? _classBreakCount;

        public ClassBreakSymbologyProperties(FeatureLayer featureLayer)
            : base(featureLayer)
        {
        }

        protected override bool IsFieldSupported(FieldInfo field)
        {
            switch (field.Type)
            {
                case FieldType.SmallInteger:
                case FieldType.Integer:
                case FieldType.BigInteger:
                case FieldType.Single:
                case FieldType.Double:
                    return true;
                default:
                    return false;
            }
        }

        protected override IEnumerable<SymbolCategory> GetCategories()
        {
            var values = GetFieldValues().Select(Convert.ToDouble).ToList();
            if (values.Count == 0)
                yield break;
            var count = Math.Max(1, ClassBreakCount ?? DefaultClassBreakCount);
            var min = values.First();
            var width = (values.Last() - min) / count;
            for (var i = 0; i < count; i++)
            {
                var start = min + i * width;
                // The last class is left open at the top, so the largest value falls in it.
                double? end = i == count - 1 ? (double?)null : start + width;
                var category = new ClassBreakCategory(start, end, width, "N2") { Symbol = CreateSymbol(GetRampColor(count > 1 ? i / (double)(count - 1) : 0)) };
                category.Label = category.GetDisplayKey();
                yield return category;
            }
        }

        /// <summary>
        /// One entry per class, holding the field's values that fall in its range.
        /// </summary>
        public override SymbolAssigner ApplyAssigner(SymbolAssigner symbolAssigner)
        {
            var assigner = symbolAssigner as UniqueValueSymbolAssigner ?? new UniqueValueSymbolAssigner();
            var entrySet = new UniqueValueSymbolAssigner.EntrySet();
            entrySet.FieldNames.Add(Field);
            var values = GetFieldValues();
            foreach (var category in Categories.OfType<ClassBreakCategory>())
            {
                var entry = new UniqueValueSymbolAssigner.Entry { Label = category.Label, Symbol = category.Symbol };
                entry.EntryValues[Field] = values.Where(value => category.Contains(Convert.ToDouble(value))).ToList();
                entrySet.Entries.Add(entry);
            }
            assigner.SetEntries(entrySet);
            return assigner;
        }

        public partial class ClassBreakCategory
        {
            public ClassBreakCategory(double startBreak, double? endBreak, double breakWidth, string numberFormat)
            {
                StartBreak = startBreak;
                EndBreak = endBreak;
                this.breakWidth = breakWidth;
                _numberFormat = numberFormat;
            }

            /// <summary>
            /// The start belongs to the class, the end to the next one.
            /// </summary>
            public bool Contains(double value)
            {
                return value >= StartBreak && (EndBreak == null || value < EndBreak.Value);
            }

            public override string GetDisplayKey()
            {
                return EndBreak == null
                    ? string.Format(">= {0}", StartBreak.ToString(NumberFormat))
                    : string.Format("{0} - {1}", StartBreak.ToString(NumberFormat), EndBreak.Value.ToString(NumberFormat));
            }
        }
    }
}
