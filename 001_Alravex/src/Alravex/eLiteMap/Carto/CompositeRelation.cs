/*
 * Wraps native cartography objects. CompositeRelation links two sides through a relation table and
 * the from and to field names inside it. DisplayRow pairs a geodatabase row with a name and
 * releases the native row when disposed. LayerSerializer loads a feature layer for a feature
 * class, or saves one, through single native calls.
 */
using Alravex.eLiteMap.IO;
using System;
using static Alravex.eLiteMap.Carto.DisplayTable;

namespace Alravex.eLiteMap.Carto
{
    [TypeCodeAttribute(5030)]
    public class CompositeRelation : Relation
    {
        internal CompositeRelation(IntPtr handle) : base(handle) { }

        public CompositeRelation() : this(elCompositeRelationAllocate()) { }

        public DisplayTable RelationTable
        {
            // Each read wraps the native table handle and attaches the wrapper to this relation,
            // so the managed object follows the table the native side now holds.
            get => this.AttachToNativeObject<DisplayTable>(HandleExtensions.ToObject<DisplayTable>(elCompositeRelationGetRelationTable(this)));
            set
            {
                // The old table is detached before the native setter replaces it. The new value is
                // then attached, so this relation tracks only the current table.
                DetachFromNativeObject(elCompositeRelationGetRelationTable(this), true);
                elCompositeRelationSetRelationTable(this, value);
                this.AttachToNativeObject<DisplayTable>(value);
            }
        }

        public string FromFieldNameInRelTable
        {
            get => elCompositeRelationGetFromFieldNameInRelTable(this);
            set => elCompositeRelationSetFromFieldNameInRelTable(this, value);
        }

        public string ToFieldNameInRelTable
        {
            get => elCompositeRelationGetToFieldNameInRelTable(this);
            set => elCompositeRelationSetToFieldNameInRelTable(this, value);
        }
    }
}

namespace Alravex.eLiteMap.Carto
{
    public class DisplayRow : IDisposable
    {
        private readonly Geodatabase.Row row;

        private readonly string name;

        public DisplayRow(Geodatabase.Row row, string name)
        {
            this.row = row;
            this.name = name;
        }

        public Geodatabase.Row Row => row;

        public string Name => name;

        public void Dispose()
        {
            // Only a non-null row is released; the name needs no cleanup.
            var t = this.Row;
            if (t != null) { elRowRelease(t); }
            GC.SuppressFinalize(this);
        }
    }
}

namespace Alravex.eLiteMap.Carto
{
#region features
    public static class LayerSerializer
    {
        public static FeatureLayer LoadFeatureLayer(Geodatabase.FeatureClass featureClass)
        {
            return HandleExtensions.ToObject<FeatureLayer>(elLoadFeatureLayer(featureClass));
        }

        public static bool SaveFeatureLayer(FeatureLayer featureLayer)
        {
            return elSaveFeatureLayer(featureLayer);
        }
    }

#endregion // features
}
