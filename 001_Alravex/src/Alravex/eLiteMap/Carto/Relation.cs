using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using Alravex.eLiteMap.Geodatabase;
using Alravex.eLiteMap.IO;

namespace Alravex.eLiteMap.Carto
{
    /// <summary>Represents a join or relationship class in a map.</summary>
    public partial class Relation : StreamSerialize
    {
        protected internal Relation(IntPtr handle)
            : base(handle)
        {
        }

        /// <summary>Gets or sets the name of this relation.</summary>
        public string Name
        {
            get { return GetName(); }
            set { SetName(value); }
        }

        /// <summary>Gets or sets the relation type of this relation.</summary>
        public RelationType Type
        {
            // Relation types cross the native boundary as int, so RelationType values must match
            // the native codes.
            get { return (RelationType)GetType_(); }
            set { SetType((int)value); }
        }

        /// <summary>
        ///     Gets or sets the origin <see cref="T:Alravex.eLiteMap.Geodatabase.Table"></see> or
        ///     <see cref="T:Alravex.eLiteMap.Geodatabase.FeatureClass"></see> for relationships.
        /// </summary>
        public DisplayTable From
        {
            // Every read attaches the returned table to this relation's native object, not only
            // assignment.
            get { return AttachToNativeObject(HandleExtensions.ToObject<DisplayTable>(GetFrom())); }
            set
            {
                // The current native From is detached first, then the new value attached, then
                // stored. Keep this order so the old table is released before the new one replaces
                // it.
                DetachFromNativeObject(GetFrom(), true);
                AttachToNativeObject(value);
                SetFrom(value);
            }
        }

        /// <summary>
        ///     Gets or sets the destination <see cref="T:Alravex.eLiteMap.Geodatabase.Table"></see> or
        ///     <see cref="T:Alravex.eLiteMap.Geodatabase.FeatureClass"></see> for relationships.
        /// </summary>
        public DisplayTable To
        {
            get { return AttachToNativeObject(HandleExtensions.ToObject<DisplayTable>(GetTo())); }
            set
            {
                // Same detach, attach, store order as From.
                DetachFromNativeObject(GetTo(), true);
                AttachToNativeObject(value);
                SetTo(value);
            }
        }

        /// <summary>
        ///     Gets or sets the field name in the <see cref="P:Alravex.eLiteMap.Carto.Relation.From"></see> table which
        ///     represents the From part of this relation.
        /// </summary>
        public string FromFieldName
        {
            get { return GetFromFieldName(); }
            set { SetFromFieldName(value); }
        }

        /// <summary>
        ///     Gets or sets the field name in the <see cref="P:Alravex.eLiteMap.Carto.Relation.To"></see> table which represents
        ///     the To part of this relation.
        /// </summary>
        public string ToFieldName
        {
            get { return GetToFieldName(); }
            set { SetToFieldName(value); }
        }
    }
}

[DebuggerTypeProxy(typeof(Alravex.eLiteMap.Carto.CollectionDebugView<Alravex.eLiteMap.Carto.Relation>))]
[DebuggerDisplay("Count = {Count}")]
internal partial class RelationCollection : ICollection<Alravex.eLiteMap.Carto.Relation>, IEnumerable<Alravex.eLiteMap.Carto.Relation>, IEnumerable
{
    private Alravex.eLiteMap.Carto.Map _map;

    public int Count
    {
        // Each read asks the native map, so the value reflects changes made elsewhere.
        get { return _map.RelationCount; }
    }

    public bool IsReadOnly
    {
        get { return false; }
    }

    internal RelationCollection(Alravex.eLiteMap.Carto.Map map)
    {
        _map = map;
    }

    public void Add(Alravex.eLiteMap.Carto.Relation item)
    {
        _map.AddRelation(item);
    }

    public void Clear()
    {
        _map.ClearRelations();
    }

    public bool Contains(Alravex.eLiteMap.Carto.Relation item)
    {
        // Contains matches with Equals on each Relation fetched in turn. This is a linear scan
        // with one native fetch per item.
        IEnumerator<Alravex.eLiteMap.Carto.Relation> enumerator = GetEnumerator();
        try
        {
            while (enumerator.MoveNext())
            {
                if (enumerator.Current.Equals(item))
                {
                    return true;
                }
            }
        }
        finally
        {
            enumerator?.Dispose();
        }

        return false;
    }

    public void CopyTo(Alravex.eLiteMap.Carto.Relation[] array, int arrayIndex)
    {
        IEnumerator<Alravex.eLiteMap.Carto.Relation> enumerator = GetEnumerator();
        try
        {
            while (enumerator.MoveNext())
            {
                Alravex.eLiteMap.Carto.Relation current = enumerator.Current;
                // There is no upfront capacity check. A short array throws
                // IndexOutOfRangeException after earlier slots have already been written.
                array[arrayIndex++] = current;
            }
        }
        finally
        {
            enumerator?.Dispose();
        }
    }

    public IEnumerator<Alravex.eLiteMap.Carto.Relation> GetEnumerator()
    {
        // The count is read once when enumeration starts, so relations added or removed mid-loop
        // are not reflected in how many indexes are visited.
        int count = _map.RelationCount;
        for (int i = 0; i < count; i++)
        {
            yield return _map.GetRelation(i);
        }
    }

    public bool Remove(Alravex.eLiteMap.Carto.Relation item)
    {
        // The result comes from the native remove. False means nothing was removed.
        return _map.RemoveRelation(item);
    }

    IEnumerator IEnumerable.GetEnumerator()
    {
        return GetEnumerator();
    }
}
