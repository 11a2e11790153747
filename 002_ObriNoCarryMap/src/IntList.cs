/*
 * A growable int list that starts with 16 slots and doubles its array when full. Add returns the
 * index where the value was stored, and ToArray copies out only the filled part; RunLengthEncode
 * collects its output this way.
 */
using System;

namespace ObriNo.CarryMap
{
    internal sealed class IntList
    {
        private int[] items;
        private int count;

        public IntList()
        {
            items = new int[16];
        }

        public int GetCount()
        {
            return count;
        }

        public int GetItem(int index)
        {
            return items[index];
        }

        public int Add(int value)
        {
            if (count == items.Length)
            {
                int[] grown = new int[count * 2];
                Array.Copy(items, 0, grown, 0, count);
                items = grown;
            }
            items[count] = value;
            return count++;
        }

        public int[] ToArray()
        {
            int[] result = new int[count];
            Array.Copy(items, 0, result, 0, count);
            return result;
        }
    }
}
