/*
 * Keeps a string dictionary seeded from a flat array of alternating keys and values, and raises
 * Changed with the key and new value after each add or indexer assignment. HttpRequest subscribes
 * to Changed and forwards each header to the native request, so only those writes reach it. All
 * members are explicit interface implementations, reachable only through IDictionary<string,
 * string> or its base interfaces.
 */
using System;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// Словарь строк, сообщающий о добавлении и изменении значений.
/// </summary>
internal class NotifyingDictionary : IDictionary<string, string>
{
    /// <summary>
    /// Возникает при добавлении или изменении значения.
    /// </summary>
    internal event ChangedEventHandler Changed;

    /// <summary>
    /// Local store that every read, count and enumeration is served from.
    /// </summary>
    private Dictionary<string, string> items = new Dictionary<string, string>();

    /// <summary>
    /// Создаёт словарь из последовательности пар ключ, значение.
    /// </summary>
    /// <param name="pairs">Чередующиеся ключи и значения.</param>
    internal NotifyingDictionary(string[] pairs)
    {
        // Integer division drops a trailing unpaired element: five entries give two pairs and
        // index 4 is ignored. A repeated key makes Dictionary.Add throw, and seeding raises no
        // Changed.
        for (int i = 0; i < pairs.Length / 2; i++)
        {
            items.Add(pairs[i * 2], pairs[i * 2 + 1]);
        }
    }

    void IDictionary<string, string>.Add(string key, string value)
    {
        // Throws on an existing key before the event, so a duplicate add notifies no one.
        items.Add(key, value);
        // Copying the delegate first keeps an unsubscribe between the null check and the call from
        // leaving a null handler.
        var handler = Changed;
        if (handler != null)
            handler(this, new ChangedEventArgs { Key = key, Value = value });
    }

    bool IDictionary<string, string>.ContainsKey(string key)
    {
        return items.ContainsKey(key);
    }

    ICollection<string> IDictionary<string, string>.Keys
    {
        get { return items.Keys; }
    }

    bool IDictionary<string, string>.Remove(string key)
    {
        throw new NotSupportedException();
    }

    bool IDictionary<string, string>.TryGetValue(string key, out string value)
    {
        return items.TryGetValue(key, out value);
    }

    ICollection<string> IDictionary<string, string>.Values
    {
        get { return items.Values; }
    }

    string IDictionary<string, string>.this[string key]
    {
        get { return items[key]; }
        set
        {
            // Adds or overwrites, and Changed fires in both cases, even when the value is the
            // same.
            items[key] = value;
            var handler = Changed;
            if (handler != null)
                handler(this, new ChangedEventArgs { Key = key, Value = value });
        }
    }

    void ICollection<KeyValuePair<string, string>>.Add(KeyValuePair<string, string> item)
    {
        items.Add(item.Key, item.Value);
        var handler = Changed;
        if (handler != null)
            handler(this, new ChangedEventArgs { Key = item.Key, Value = item.Value });
    }

    void ICollection<KeyValuePair<string, string>>.Clear()
    {
        // Raises no Changed, so the entries already forwarded through Changed stay set.
        items.Clear();
    }

    bool ICollection<KeyValuePair<string, string>>.Contains(KeyValuePair<string, string> item)
    {
        throw new NotSupportedException();
    }

    void ICollection<KeyValuePair<string, string>>.CopyTo(KeyValuePair<string, string>[] array, int arrayIndex)
    {
        throw new NotSupportedException();
    }

    int ICollection<KeyValuePair<string, string>>.Count
    {
        get { return items.Count; }
    }

    bool ICollection<KeyValuePair<string, string>>.IsReadOnly
    {
        get { return false; }
    }

    bool ICollection<KeyValuePair<string, string>>.Remove(KeyValuePair<string, string> item)
    {
        throw new NotSupportedException();
    }

    IEnumerator<KeyValuePair<string, string>> IEnumerable<KeyValuePair<string, string>>.GetEnumerator()
    {
        // Enumerates the store directly, so changing the dictionary mid-loop throws
        // InvalidOperationException.
        return items.GetEnumerator();
    }

    IEnumerator IEnumerable.GetEnumerator()
    {
        return items.GetEnumerator();
    }

    /// <summary>
    /// Данные события изменения словаря.
    /// </summary>
    internal class ChangedEventArgs : EventArgs
    {
        /// <summary>
        /// Ключ изменённого значения.
        /// </summary>
        public string Key { get; set; }

        /// <summary>
        /// Новое значение.
        /// </summary>
        public string Value { get; set; }
    }

    internal delegate void ChangedEventHandler(object sender, ChangedEventArgs e);
}
