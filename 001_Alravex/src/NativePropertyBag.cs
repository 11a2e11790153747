/*
 * Presents a native key-value list as an IDictionary. Every operation calls the native list
 * directly, with nothing cached. Under the key held in sqlKey, an int value becomes an SQL and a
 * Type becomes an SQLTable, both on indexer reads and on indexer writes. ToPropertyBag turns any
 * read-only dictionary into such a bag.
 */
using Alravex.eLiteMap.Common;
using Alravex.eLiteMap.IO;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

[TypeCodeAttribute(1500)]
internal partial class NativePropertyBag : StreamSerialize, IDictionary<string, object>
{
    private static readonly string sqlKey = ResourceTableLoader.GetEntry(26160);

    private object dummy = new object();

    public NativePropertyBag() : base(elKeyValueListAllocate()) { }

    internal NativePropertyBag(IntPtr handle) : base(handle) { }

    public object this[string key]
    {
        get
        {
            // A missing key throws KeyNotFoundException, unlike TryGetValue, which returns false.
            if (!ContainsKey(key))
            {
                throw new KeyNotFoundException();
            }
            return ItemCheck(key, elKeyValueListGetAt(this, key));
        }
        set
        {
            elKeyValueListAdd(this, key, ItemCheck(key, value));
        }
    }

    /// <summary>
    /// Only the SQL key is converted, and only when the value is an int or a Type. Every other
    /// value is returned unchanged.
    /// </summary>
    private static object ItemCheck(string key, object value)
    {
        if (key == sqlKey)
        {
            if (value is int)
            {
                int i = (int)value;
                return new SQL(i);
            }
            else if (value is Type)
            {
                Type t = (Type)value;
                return new SQLTable(t);
            }
        }
        return value;
    }

    /// <summary>
    /// Each read fetches the full key array from native code and uses its length.
    /// </summary>
    public int Count => elKeyValueListGetKeys(this).Length;

    public bool IsReadOnly => false;

    public ICollection<string> Keys => elKeyValueListGetKeys(this);

    public ICollection<object> Values
    {
        get
        {
            return elKeyValueListGetKeys(this).Select(key => this[key]).ToArray();
        }
    }

    /// <summary>
    /// Add stores the value as given, without ItemCheck. Reading it back through the indexer still
    /// applies the conversion.
    /// </summary>
    public void Add(KeyValuePair<string, object> item)
    {
        elKeyValueListAdd(this, item.Key, item.Value);
    }

    public void Add(string key, object value)
    {
        elKeyValueListAdd(this, key, value);
    }

    public void Clear()
    {
        elKeyValueListClear(this);
    }

    /// <summary>
    /// The stored value and the pair's value are compared with object.Equals.
    /// </summary>
    public bool Contains(KeyValuePair<string, object> item)
    {
        if (TryGetValue(item.Key, out var value))
        {
            return Equals(value, item.Value);
        }
        return false;
    }

    public bool ContainsKey(string key)
    {
        return elKeyValueListContainsKey(this, key);
    }

    /// <summary>
    /// There is no bounds check, so an array too small for the bag throws IndexOutOfRangeException.
    /// </summary>
    public void CopyTo(KeyValuePair<string, object>[] array, int arrayIndex)
    {
        foreach (var item in this)
        {
            array[arrayIndex++] = item;
        }
    }

    public IEnumerator<KeyValuePair<string, object>> GetEnumerator()
    {
        // Keys are fetched once, and each value is read through the indexer. A key removed during
        // enumeration makes that read throw.
        foreach (var key in elKeyValueListGetKeys(this))
        {
            yield return new KeyValuePair<string, object>(key, this[key]);
        }
    }

    public bool Remove(KeyValuePair<string, object> item)
    {
        // The key is removed only when its stored value equals the pair's value.
        if (Contains(item))
        {
            return Remove(item.Key);
        }
        return false;
    }

    public bool Remove(string key)
    {
        if (ContainsKey(key))
        {
            elKeyValueListRemove(this, key);
            return true;
        }
        return false;
    }

    public bool TryGetValue(string key, out object value)
    {
        if (ContainsKey(key))
        {
            value = this[key];
            return true;
        }
        value = null;
        return false;
    }

    IEnumerator IEnumerable.GetEnumerator()
    {
        return GetEnumerator();
    }
}

internal static class PropertyBagExtensions
{
    public static NativePropertyBag ToPropertyBag(this IReadOnlyDictionary<string, object> dictionary)
    {
        if (dictionary == null) { return null; }
        // An existing NativePropertyBag is returned as the same instance, not copied. Any other
        // dictionary is copied pair by pair into a new bag.
        if (dictionary is NativePropertyBag) { return (NativePropertyBag)(object)dictionary; }
        NativePropertyBag pairs = new NativePropertyBag();
        foreach (var pair in dictionary)
        {
            pairs.Add(pair);
        }
        return pairs;
    }
}
