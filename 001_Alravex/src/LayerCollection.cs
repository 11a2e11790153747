using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using Alravex.eLiteMap.Carto;
using Alravex.eLiteMap.IO;

/// <summary>
/// Collection for layers.
/// </summary>
[DebuggerDisplay("Count = {Count}")]
[DebuggerTypeProxy(typeof(CollectionDebugView<Layer>))]
// ReSharper disable once InconsistentNaming
internal class LayerCollection : StreamSerialize, IList<Layer>
{
    /// <summary>
    /// Gets layer at given index.
    /// </summary>
    /// <param name="idx">Index</param>
    /// <returns>Layer</returns>
    private Layer GetByIndex(int idx)
    {
        // Each call wraps the native item again and attaches it, so reading by index may give a
        // different managed instance for the same native layer.
        return AttachToNativeObject(HandleExtensions.ToObject<Layer>(NativeLayerCollection.Item(NativeRuntime.GetBridge(), this, idx)));
    }
    /// <summary>
    /// The constructor for internal use. 
    /// </summary>
    /// <param name="obj">The object reference for native.</param>
    internal LayerCollection(IntPtr obj)
        : base(obj)
    {
    }

    /// <summary>
    /// Adds layer to collection.
    /// </summary>
    /// <param name="item">Layer</param>
    public void Add(Layer item)
    {
        NativeLayerCollection.Add(NativeRuntime.GetBridge(), this, item);
        AttachToNativeObject(item);
    }

    /// <summary>
    /// Clears the collection.
    /// </summary>
    public void Clear()
    {
        NativeLayerCollection.Clear(NativeRuntime.GetBridge(), this);
    }

    /// <summary>
    /// Determines whether the collection contains a specific value.
    /// </summary>
    /// <param name="item">The layer</param>
    /// <returns></returns>
    public bool Contains(Layer item)
    {
        // Matches on the native instance, not on object identity, because indexing builds new
        // wrappers. Scans every item, each a native call, so this is O(n).
        return this.Any(layer => layer.Handle == item.Handle);
    }

    /// <summary>
    /// Copies items in this collection to array.
    /// </summary>
    /// <param name="array">Destination array</param>
    /// <param name="arrayIndex">Array index</param>
    public void CopyTo(Layer[] array, int arrayIndex)
    {
        // No bounds check is done here; an array too small for Count items from arrayIndex throws
        // IndexOutOfRangeException partway through the copy.
        foreach (Layer layer in this)
        {
            array[arrayIndex++] = layer;
        }
    }

    /// <summary>
    /// Returns count of the layers in collection.
    /// </summary>
    public int Count
    {
        get { return NativeLayerCollection.Count(NativeRuntime.GetBridge(), this); }
    }

    /// <summary>
    /// Returns if collection is read-only.
    /// </summary>
    public bool IsReadOnly
    {
        get { return false; }
    }

    /// <summary>
    /// Removes layer from collection.
    /// </summary>
    /// <param name="item">Layer</param>
    /// <returns></returns>
    public bool Remove(Layer item)
    {
        if (!Contains(item))
        {
            return false;
        }
        NativeLayerCollection.Remove(NativeRuntime.GetBridge(), this, item);
        DetachFromNativeObject(item.Handle);
        return true;
    }

    /// <summary>
    /// Gets enumerator for collection.
    /// </summary>
    public IEnumerator<Layer> GetEnumerator()
    {
        // Count is read from native code on each pass, so adding or removing layers while
        // enumerating changes how far the loop goes and does not throw.
        for (int i = 0; i < Count; ++i)
        {
            yield return GetByIndex(i);
        }
    }

    /// <summary>
    /// Gets enumerator for collection.
    /// </summary>
    System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
    {
        return GetEnumerator();
    }

    /// <summary>
    /// Gets index for layer.
    /// </summary>
    /// <param name="item">Layer</param>
    /// <returns>Index</returns>
    public int IndexOf(Layer item)
    {
        for (int i = 0; i < Count; ++i)
        {
            // Uses Equals rather than comparing native instances as Contains does, so a fresh
            // wrapper from GetByIndex may not match an equal layer unless Equals compares native
            // identity.
            if (GetByIndex(i).Equals(item))
            {
                return i;
            }
        }
        return -1;
    }

    /// <summary>
    /// Insert an element into the collection at the specified index.
    /// </summary>
    /// <param name="index">The zero-based index at which item should be inserted.</param>
    /// <param name="item">The object to insert.</param>
    public void Insert(int index, Layer item)
    {
        // An index past the end is clamped so the layer is appended, for example index 10 with 3
        // layers inserts at 3. A negative index goes to native code unchanged.
        if (Count < index)
        {
            index = Count;
        }
        NativeLayerCollection.Insert(NativeRuntime.GetBridge(), this, item, index);
        AttachToNativeObject(item);
    }

    /// <summary>
    /// Removes item at the specified index.
    /// </summary>
    /// <param name="index">The index to be removed.</param>
    public void RemoveAt(int index)
    {
        // An index out of range is ignored silently rather than throwing as IList usually would.
        if (Count <= index || index < 0)
        {
            return;
        }
        Remove(this[index]);
    }

    /// <summary>
    /// Gets and sets layer at given index.
    /// </summary>
    /// <param name="index">Index</param>
    /// <returns>Layer</returns>
    public Layer this[int index]
    {
        get { return GetByIndex(index); }
        // Replacing a layer in place is not supported; use RemoveAt and then Insert.
        set { throw new NotSupportedException(); }
    }

    /// <summary>
    /// This method be called when layer is about to destroyed. 
    /// </summary>
    /// <param name="obj">Native representation of current layer.</param>
    protected override bool OnDestroy(IntPtr obj)
    {
        return base.OnDestroy(obj);
    }
}
