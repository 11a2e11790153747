/*
 * Small shared helpers for sequences, tasks, arrays and map layers. Batch and FlattenLayers are
 * lazy iterators, so their checks and loops run only as the caller enumerates. The throttled
 * WhenAll pulls tasks from its source one at a time and waits whenever its pending list is full.
 * The two classes at the end only forward to these extension methods under other names.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Alravex.eLiteMap.Carto;
using Alravex.eLiteMap.Geometry;

internal static class SequenceExtensions
{
    /// <summary>
    /// Chunks a sequence into equal sized partitions.
    /// </summary>
    public static IEnumerable<IEnumerable<T>> Batch<T>(this IEnumerable<T> source, int size)
    {
        // A size below zero makes this constructor throw on first enumeration. A size of zero
        // never matches Count after an Add, so everything comes back as one batch.
        var list = new List<T>(size);

        foreach (var element in source)
        {
            list.Add(element);
            if (list.Count == size)
            {
                yield return list;
                // A fresh list, not Clear, because the yielded list now belongs to the caller.
                // Seven items with size 3 give batches of 3, 3 and 1.
                list = new List<T>(size);
            }
        }

        if (list.Count > 0)
            yield return list;
    }

    /// <summary>
    /// Awaits all the tasks, keeping at most the specified number of them pending at once.
    /// </summary>
    public static async Task WhenAll(this IEnumerable<Task> source, int threadCount)
    {
        //Clamp thread count between 1 and processor count.
        threadCount = Math.Max(1, Math.Min(threadCount, Environment.ProcessorCount));

        // With eight processors, a request of 20 becomes 8 and a request of 0 becomes 1.
        var list = new List<Task>(threadCount);

        using (var enumarator = source.GetEnumerator())
        {
            while (enumarator.MoveNext())
            {
                var t = enumarator.Current;

                list.Add(t);

                // This caps only how far the enumerator is advanced, so concurrency is bounded
                // only when enumerating is what starts each task.
                if (list.Count == threadCount)
                {
                    var complete = await Task.WhenAny(list);
                    list.Remove(complete);
                    await complete;
                    complete.Dispose();
                }
            }
        }

        // A faulted task passed through WhenAny does not throw there, so it is awaited once
        // removed; tasks still in this list surface their exceptions here.
        await Task.WhenAll(list);
    }

    public static int[] ToIntArray(this uint[] array)
    {
        var converted = new int[array.Length];

        for (int i = 0; i < array.Length; i++)
        {
            // In the default unchecked context, values above int.MaxValue wrap, so 4294967295
            // becomes -1.
            converted[i] = (int)array[i];
        }

        return converted;
    }

    public static uint[] ToUIntArray(this int[] array)
    {
        var converted = new uint[array.Length];

        for (int i = 0; i < array.Length; i++)
        {
            converted[i] = (uint)array[i];
        }

        return converted;
    }

    public static IEnumerable<T> FlattenLayers<T>(IEnumerable<Layer> source, bool skipInvisible, bool skipUnscaled)
        where T : Layer
    {
        foreach (var layer in source)
        {
            if ((!layer.IsVisible) & skipInvisible)
                continue;

            if ((!layer.IsValid) & skipUnscaled)
                continue;

            // A group that matches T is yielded before its children, giving pre-order output. A
            // skipped group drops its whole subtree.
            if (layer is T matched)
            {
                yield return matched;
            }

            if (layer is GroupLayer group)
            {
                foreach (var childLayer in FlattenLayers<T>(group.ChildLayers, skipInvisible, skipUnscaled))
                {
                    yield return childLayer;
                }
            }
        }
    }

    public static SpatialReferenceContext MergeSpatialReference(this SpatialReferenceContext lhs, SpatialReferenceContext rhs)
    {
        // When both are null, null is returned.
        if (lhs == null)
            return rhs;

        if (rhs == null)
            return lhs;

        return lhs.Join(rhs);
    }

    public static T PopLast<T>(this List<T> list)
    {
        if (list.Count == 0)
            throw new InvalidOperationException();

        var last = list[list.Count - 1];

        list.RemoveAt(list.Count - 1);

        return last;
    }

    public static T[] Repeat<T>(int count, T item)
    {
        // A negative count throws here. A reference-type item fills every slot with the same
        // reference.
        var array = new T[count];

        for (int i = 0; i < count; i++)
        {
            array[i] = item;
        }

        return array;
    }
}

/// <summary>
/// Other names of the array casts above.
/// </summary>
internal static class ArrayConverter
{
    public static int[] ToSigned(uint[] array) => array.ToIntArray();

    public static uint[] ToUnsigned(int[] array) => array.ToUIntArray();
}

/// <summary>
/// Another name of the throttled WhenAll above.
/// </summary>
internal static class TaskUtilities
{
    public static Task WhenAll(IEnumerable<Task> source, int threadCount) => source.WhenAll(threadCount);
}
