/*
 * Builds the static DEFLATE tables and the code helpers that use them. Code lengths pass through
 * AssignCanonicalCodes, which sets each entry's Row to its code and Span to its bit length.
 * BuildTree then turns those codes into a bit-by-bit tree of HuffmanNode. For encoding,
 * SplitLengthCode and SplitDistanceCode map a match to a symbol plus extra bits. LimitCodeLengths
 * derives length-limited code lengths from frequencies by package-merge, and RunLengthEncode packs
 * code lengths with the repeat symbols 16, 17 and 18. The static constructor fills every table,
 * FixedTrees last, before any member runs.
 */
using System;

namespace ObriNo.CarryMap
{
    internal sealed class DeflateTables
    {
        /// <summary>
        /// Fixed literal/length code for symbols 0 to 287; Row holds the code and Span its bit
        /// length.
        /// </summary>
        internal static CarryMapHolder397[] FixedLiteralSymbols;
        /// <summary>
        /// Fixed distance code, where each of the 32 symbols gets a 5-bit code equal to its number.
        /// </summary>
        internal static CarryMapHolder397[] FixedDistanceSymbols;
        /// <summary>
        /// Built last in the static constructor, because building it reads both fixed arrays above.
        /// </summary>
        internal static TreePair FixedTrees;
        /// <summary>
        /// Order in which a dynamic block header lists the lengths of the code-length alphabet.
        /// </summary>
        internal static readonly int[] CodeLengthOrder;
        /// <summary>
        /// Smallest match length for length symbols 257 to 285, indexed by symbol minus 257.
        /// </summary>
        internal static readonly int[] LengthBase;
        internal static readonly int[] LengthExtraBits;
        internal static readonly int[] DistanceBase;
        internal static readonly int[] DistanceExtraBits;

        static DeflateTables()
        {
            FixedLiteralSymbols = new CarryMapHolder397[288];
            FixedDistanceSymbols = new CarryMapHolder397[32];

            CodeLengthOrder = new int[] { 16, 17, 18, 0, 8, 7, 9, 6, 10, 5, 11, 4, 12, 3, 13, 2, 14, 1, 15 };

            LengthBase = new int[]
            {
                3, 4, 5, 6, 7, 8, 9, 10, 11, 13, 15, 17, 19, 23, 27, 31,
                35, 43, 51, 59, 67, 83, 99, 115, 131, 163, 195, 227, 258
            };

            // Entries 0 to 7 and 28 stay 0; the count rises at every fourth index from 8, giving 1
            // for indices 8 to 11 up to 5 for 24 to 27.
            LengthExtraBits = new int[29];
            int lengthExtra = 0;
            for (int i = 8; i < 28; i++)
            {
                if (i % 4 == 0)
                    lengthExtra++;
                LengthExtraBits[i] = lengthExtra;
            }

            DistanceBase = new int[]
            {
                1, 2, 3, 4, 5, 7, 9, 13, 17, 25, 33, 49, 65, 97, 129, 193,
                257, 385, 513, 769, 1025, 1537, 2049, 3073, 4097, 6145, 8193, 12289, 16385, 24577
            };

            // Entries 0 to 3 stay 0; the count rises at every even index from 4, so 4 and 5 get 1
            // and 28 and 29 get 13.
            DistanceExtraBits = new int[30];
            int distanceExtra = 0;
            for (int i = 4; i < 30; i++)
            {
                if (i % 2 == 0)
                    distanceExtra++;
                DistanceExtraBits[i] = distanceExtra;
            }

            // The four ranges below give 8-bit codes from 48 to symbols 0 to 143, 9-bit codes from
            // 400 to 144 to 255, 7-bit codes from 0 to 256 to 279, and 8-bit codes from 192 to 280
            // to 287.
            for (int i = 0; i <= 143; i++)
            {
                FixedLiteralSymbols[i].Row = 48 + i;
                FixedLiteralSymbols[i].Span = 8;
            }
            for (int i = 144; i <= 255; i++)
            {
                FixedLiteralSymbols[i].Row = 400 + i - 144;
                FixedLiteralSymbols[i].Span = 9;
            }
            for (int i = 256; i <= 279; i++)
            {
                FixedLiteralSymbols[i].Row = i - 256;
                FixedLiteralSymbols[i].Span = 7;
            }
            for (int i = 280; i <= 287; i++)
            {
                FixedLiteralSymbols[i].Row = 192 + i - 280;
                FixedLiteralSymbols[i].Span = 8;
            }
            for (int i = 0; i <= 31; i++)
            {
                FixedDistanceSymbols[i].Row = i;
                FixedDistanceSymbols[i].Span = 5;
            }

            FixedTrees = BuildTrees(FixedLiteralSymbols, FixedDistanceSymbols);
        }

        /// <summary>
        /// Sums pairwise products over the length of first, so second must be at least that long.
        /// </summary>
        internal static int DotProduct(int[] first, int[] second)
        {
            int sum = 0;
            for (int i = 0; i < first.Length; i++)
                sum += first[i] * second[i];
            return sum;
        }

        /// <summary>
        /// Bits the frequencies would cost under the fixed codes, not counting extra bits; 10 uses
        /// of byte 65 add 10 × 8 = 80.
        /// </summary>
        internal static int ComputeBitCost(int[] literalFrequencies, int[] distanceFrequencies)
        {
            int bits = 0;
            for (int i = 0; i < literalFrequencies.Length; i++)
                bits += literalFrequencies[i] * FixedLiteralSymbols[i].Span;
            for (int i = 0; i < distanceFrequencies.Length; i++)
                bits += distanceFrequencies[i] * FixedDistanceSymbols[i].Span;
            return bits;
        }

        internal static CarryMapHolder397[] BuildSymbolsFromLengths(int[] lengths)
        {
            var symbols = new CarryMapHolder397[lengths.Length];
            for (int i = 0; i < lengths.Length; i++)
                symbols[i].Span = lengths[i];
            AssignCanonicalCodes(symbols);
            return symbols;
        }

        /// <summary>
        /// Codes of equal length rise with symbol index, and shorter lengths take the lower codes.
        /// The array must not be empty, since its first entry seeds the maximum. Lengths 2, 1, 3, 3
        /// yield codes 2 (10), 0 (0), 6 (110) and 7 (111).
        /// </summary>
        internal static void AssignCanonicalCodes(CarryMapHolder397[] symbols)
        {
            int maxLength = symbols[0].Span;
            for (int i = 1; i < symbols.Length; i++)
            {
                if (maxLength < symbols[i].Span)
                    maxLength = symbols[i].Span;
            }

            int[] lengthCounts = new int[maxLength + 1];
            for (int i = 0; i < symbols.Length; i++)
                lengthCounts[symbols[i].Span]++;

            int[] nextCodes = new int[maxLength + 1];
            int code = 0;
            // Unused symbols are counted at length 0; clearing that count keeps them from shifting
            // the first code of length 1.
            lengthCounts[0] = 0;
            for (int bits = 1; bits <= maxLength; bits++)
            {
                // Each length's first code is the previous length's first code plus that length's
                // count, shifted left one bit; counts 1, 1, 2 give 0, 2, 6.
                code = (code + lengthCounts[bits - 1]) << 1;
                nextCodes[bits] = code;
            }

            for (int i = 0; i < symbols.Length; i++)
            {
                int length = symbols[i].Span;
                if (length != 0)
                {
                    symbols[i].Row = nextCodes[length];
                    nextCodes[length]++;
                }
            }
        }

        internal static TreePair BuildTrees(CarryMapHolder397[] literalSymbols, CarryMapHolder397[] distanceSymbols)
        {
            return new TreePair() { LiteralRoot = BuildTree(literalSymbols), DistanceRoot = BuildTree(distanceSymbols) };
        }

        /// <summary>
        /// Only symbols with a code enter the tree; each keeps its array index as its leaf Symbol,
        /// and building starts at depth 0 with prefix 0.
        /// </summary>
        internal static HuffmanNode BuildTree(CarryMapHolder397[] symbols)
        {
            var items = new CodeItem[symbols.Length];
            int count = 0;
            for (int i = 0; i < symbols.Length; i++)
            {
                if (symbols[i].Span > 0)
                {
                    var item = default(CodeItem);
                    item.Entry = symbols[i];
                    item.Index = (ushort)i;
                    items[count++] = item;
                }
            }
            return BuildSubtree(items, count, 0, 0);
        }

        /// <summary>
        /// Builds the node reached by the depth bits in prefix. An item whose whole code equals
        /// prefix makes the node a leaf; the other items split on their next bit from the top, 0
        /// going left and 1 going right. Code 6 of length 3 goes right, right, left, and becomes a
        /// leaf where prefix is 6.
        /// </summary>
        private static HuffmanNode BuildSubtree(CodeItem[] items, int count, int prefix, int depth)
        {
            var zeroItems = new CodeItem[count];
            var oneItems = new CodeItem[count];
            var node = new HuffmanNode();
            node.IsLeaf = false;
            int oneCount = 0;
            int zeroCount = 0;

            for (int i = 0; i < count; i++)
            {
                var item = items[i];
                if (item.Entry.Span == depth && item.Entry.Row == prefix)
                {
                    node.IsLeaf = true;
                    node.Symbol = item.Index;
                    continue;
                }

                if (((item.Entry.Row >> (item.Entry.Span - depth - 1)) & 1) != 0)
                    oneItems[oneCount++] = item;
                else
                    zeroItems[zeroCount++] = item;
            }

            if (!node.IsLeaf)
            {
                // A side with no items gets no child and stays null.
                if (zeroCount > 0)
                    node.Left = BuildSubtree(zeroItems, zeroCount, prefix << 1, depth + 1);
                if (oneCount > 0)
                    node.Right = BuildSubtree(oneItems, oneCount, (prefix << 1) | 1, depth + 1);
            }
            return node;
        }

        /// <summary>
        /// Symbol 265 gives base 11 with 1 extra bit.
        /// </summary>
        internal static void GetLengthInfo(int code, out int baseLength, out int extraBits)
        {
            baseLength = LengthBase[code - 257];
            extraBits = LengthExtraBits[code - 257];
        }

        /// <summary>
        /// Length must lie from 3 to 258. A miss returns the complement of the insertion point, and
        /// one less than that is the largest base not above length. For 12, the search falls
        /// between 11 and 13, giving index 8, code 265 and extra value 1 in 1 bit; 258 matches
        /// exactly and gives code 285 with no extra bits.
        /// </summary>
        internal static void SplitLengthCode(int length, out int code, out int extraValue, out int extraBits)
        {
            int index = Array.BinarySearch<int>(LengthBase, length);
            if (index < 0)
                index = ~index - 1;
            code = index + 257;
            extraValue = length - LengthBase[index];
            extraBits = LengthExtraBits[index];
        }

        /// <summary>
        /// The same search over distances from 1, where the symbol is the index itself; 10 falls
        /// under base 9, giving code 7 with value 1 in 2 bits.
        /// </summary>
        internal static void SplitDistanceCode(int distance, out int code, out int extraValue, out int extraBits)
        {
            int index = Array.BinarySearch<int>(DistanceBase, distance);
            if (index < 0)
                index = ~index - 1;
            code = index;
            extraValue = distance - DistanceBase[index];
            extraBits = DistanceExtraBits[index];
        }

        internal static int[] LimitCodeLengths(int[] frequencies, int maxBits)
        {
            return LengthLimiter.LimitLengths(frequencies, maxBits);
        }

        internal static int[] LimitLengthsTo15(int[] frequencies)
        {
            return LengthLimiter.LimitLengths(frequencies, 15);
        }

        /// <summary>
        /// Extra bits after each repeat symbol of the code-length alphabet; plain lengths 0 to 15
        /// take none.
        /// </summary>
        internal static int GetRepeatExtraBits(int code)
        {
            switch (code)
            {
                case 16:
                    return 2;
                case 17:
                    return 3;
                case 18:
                    return 7;
                default:
                    return 0;
            }
        }

        /// <summary>
        /// The output is flat: 16, 17 and 18 are each followed by one entry holding their extra
        /// value, so readers need GetRepeatExtraBits to tell those values from lengths. For
        /// example, 5, 5, 5, 5, 5 gives 5, 16, 1, and seven zeros give 17, 4.
        /// </summary>
        internal static int[] RunLengthEncode(int[] lengths, int offset, int count)
        {
            var output = new IntList();
            int position = 0;
            while (position < count)
            {
                if (lengths[offset + position] == 0)
                {
                    // A zero run stops at 138, the most symbol 18 can express (11 + 127).
                    int run = 0;
                    do
                    {
                        run++;
                    }
                    while (position + run < count && run < 138 && lengths[offset + position + run] == 0);

                    // One or two zeros are written plainly; 3 to 10 use 17 with a 3-bit value, and
                    // 11 to 138 use 18 with a 7-bit value.
                    if (run < 3)
                    {
                        if (run >= 1)
                            output.Add(0);
                        if (run >= 2)
                            output.Add(0);
                    }
                    else if (run < 11)
                    {
                        output.Add(17);
                        output.Add(run - 3);
                    }
                    else
                    {
                        output.Add(18);
                        output.Add(run - 11);
                    }
                    position += run;
                }
                else
                {
                    int length = lengths[offset + position++];
                    output.Add(length);

                    // Up to 6 copies after a written length fold into symbol 16; with fewer than
                    // 3, position stays put and the copies are written on later passes.
                    int repeat = 0;
                    while (position + repeat < count && repeat < 6 && lengths[offset + position + repeat] == length)
                        repeat++;

                    if (repeat >= 3)
                    {
                        output.Add(16);
                        output.Add(repeat - 3);
                        position += repeat;
                    }
                }
            }
            return output.ToArray();
        }

        /// <summary>
        /// In-place ascending quicksort of keys that repeats each swap on values when it is not
        /// null; equal keys may come out in any order.
        /// </summary>
        private struct KeyValueSorter
        {
            private int[] keys;
            private int[] values;

            internal KeyValueSorter(int[] keys, int[] values)
            {
                this.keys = keys;
                this.values = values;
            }

            internal void SwapIfGreater(int first, int second)
            {
                if (first != second && keys[first].CompareTo(keys[second]) > 0)
                {
                    int key = keys[first];
                    keys[first] = keys[second];
                    keys[second] = key;

                    if (values != null)
                    {
                        int value = values[first];
                        values[first] = values[second];
                        values[second] = value;
                    }
                }
            }

            internal void QuickSort(int left, int right)
            {
                do
                {
                    int i = left;
                    int j = right;
                    int middle = i + ((j - i) >> 1);
                    // Ordering the first, middle and last entries makes the middle one their
                    // median, which becomes the pivot.
                    SwapIfGreater(i, middle);
                    SwapIfGreater(i, j);
                    SwapIfGreater(middle, j);
                    int pivot = keys[middle];

                    do
                    {
                        while (keys[i].CompareTo(pivot) < 0)
                            i++;
                        while (pivot.CompareTo(keys[j]) < 0)
                            j--;
                        if (i > j)
                            break;
                        if (i < j)
                        {
                            int key = keys[i];
                            keys[i] = keys[j];
                            keys[j] = key;
                            if (values != null)
                            {
                                int value = values[i];
                                values[i] = values[j];
                                values[j] = value;
                            }
                        }
                        i++;
                        j--;
                    }
                    while (i <= j);

                    // Recursing into the smaller part and looping on the larger keeps call depth
                    // near log2 of the length.
                    if (j - left <= right - i)
                    {
                        if (left < j)
                            QuickSort(left, j);
                        left = i;
                    }
                    else
                    {
                        if (i < right)
                            QuickSort(i, right);
                        right = j;
                    }
                }
                while (left < right);
            }
        }

        private sealed class LengthLimiter
        {
            /// <summary>
            /// Sorts frequencies while order tracks each symbol, drops the zeros, and gives one
            /// used symbol length 1 or hands two or more to PackageMerge. Lengths come back in
            /// sorted order and are written through order, so unused symbols keep length 0.
            /// </summary>
            internal static int[] LimitLengths(int[] frequencies, int maxBits)
            {
                int[] order = new int[frequencies.Length];
                int[] sorted = new int[frequencies.Length];
                for (int i = 0; i < order.Length; i++)
                    order[i] = i;

                Array.Copy(frequencies, sorted, frequencies.Length);
                var sorter = new KeyValueSorter(sorted, order);
                sorter.QuickSort(0, sorted.Length - 1);

                int zeroCount = 0;
                while (zeroCount < sorted.Length && sorted[zeroCount] == 0)
                    zeroCount++;

                int[] nonZero = new int[sorted.Length - zeroCount];
                Array.Copy(sorted, zeroCount, nonZero, 0, nonZero.Length);

                int[] lengths;
                if (nonZero.Length == 0)
                    lengths = new int[0];
                else if (nonZero.Length == 1)
                    lengths = new int[] { 1 };
                else
                    lengths = PackageMerge(nonZero, maxBits);

                int[] result = new int[frequencies.Length];
                for (int i = 0; i < lengths.Length; i++)
                    result[order[i + zeroCount]] = lengths[i];
                return result;
            }

            /// <summary>
            /// Expects ascending frequencies, all above zero. Each level merges the leaves with
            /// sums of adjacent pairs from the level below; then, from the top down, the first 2(n
            /// - 1) items are taken, each leaf taken adds one to its length, and the packages taken
            /// set how many pairs to take one level lower. For 1, 1, 2 with maxBits 2, this gives
            /// lengths 2, 2, 1.
            /// </summary>
            private static int[] PackageMerge(int[] frequencies, int maxBits)
            {
                int symbolCount = frequencies.Length;
                int[][] levels = new int[maxBits][];
                levels[0] = frequencies;

                int[] packages = new int[frequencies.Length / 2];
                for (int i = 0; i < packages.Length; i++)
                    packages[i] = frequencies[i * 2] + frequencies[i * 2 + 1];

                for (int level = 1; level < maxBits; level++)
                {
                    int[] merged = Merge(packages, frequencies);
                    levels[level] = merged;
                    packages = new int[merged.Length / 2];
                    for (int i = 0; i < packages.Length; i++)
                        packages[i] = merged[i * 2] + merged[i * 2 + 1];
                }

                int[] lengths = new int[symbolCount];
                int active = symbolCount - 1;
                for (int level = maxBits - 1; level >= 0; level--)
                {
                    int[] items = levels[level];
                    int packageCount = 0;
                    int leaf = 0;
                    for (int i = 0; i < active * 2; i++)
                    {
                        // An item equal to the next leaf's frequency counts as that leaf, matching
                        // Merge, which puts a leaf before a package of equal weight.
                        if (leaf < frequencies.Length && frequencies[leaf] == items[i])
                        {
                            lengths[leaf]++;
                            leaf++;
                        }
                        else
                        {
                            packageCount++;
                        }
                    }
                    active = packageCount;
                }
                return lengths;
            }

            private static int[] Merge(int[] packages, int[] leaves)
            {
                int[] result = new int[packages.Length + leaves.Length];
                int packageIndex = 0;
                int leafIndex = 0;
                int resultIndex = 0;

                while (packageIndex < packages.Length && leafIndex < leaves.Length)
                {
                    if (packages[packageIndex] < leaves[leafIndex])
                        result[resultIndex++] = packages[packageIndex++];
                    else
                        result[resultIndex++] = leaves[leafIndex++];
                }
                while (packageIndex < packages.Length)
                    result[resultIndex++] = packages[packageIndex++];
                while (leafIndex < leaves.Length)
                    result[resultIndex++] = leaves[leafIndex++];
                return result;
            }
        }

        /// <summary>
        /// Pairs a code entry with its alphabet index, which becomes the leaf Symbol.
        /// </summary>
        private struct CodeItem
        {
            internal CarryMapHolder397 Entry;
            internal ushort Index;
        }
    }
}
