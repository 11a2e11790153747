/*
 * Holds the DEFLATE tables and Huffman helpers. These cover the fixed literal/length and distance
 * codes, the base and extra-bit tables for match lengths and distances, canonical code assignment
 * from bit lengths, binary decoding trees, length-limited code lengths built from frequencies, and
 * run-length encoding of code lengths. The static constructor fills every table and builds
 * FixedTrees last, so the trees exist before any member is used. Code lengths from SortSymbols or
 * SortSymbolsLimited feed BuildCodes, and those codes feed BuildTree. EncodeLength and
 * EncodeDistance turn match values into a symbol plus extra bits, and GetLengthInfo maps a length
 * symbol back to its base.
 */
namespace ObriNo.CarryMap {
    internal sealed class DeflateHuffman {
        /// <summary>
        /// Holds the 288-entry fixed literal/length code. In every HuffmanCode here, bvf holds the
        /// code bits and bvg the bit count.
        /// </summary>
        internal static HuffmanCode[] FixedLiteralCodes;
        internal static HuffmanCode[] FixedDistanceCodes;
        internal static HuffmanTreePair FixedTrees;
        /// <summary>
        /// Gives the order in which code-length-alphabet lengths are sent. Index 3 keeps its
        /// default of 0.
        /// </summary>
        internal static readonly int[] CodeLengthOrder;
        /// <summary>
        /// Holds the smallest match length for length symbols 257 to 285, indexed by symbol minus
        /// 257. It must stay ascending for the binary search in EncodeLength.
        /// </summary>
        internal static readonly int[] LengthBase;
        internal static readonly int[] LengthExtraBits;
        /// <summary>
        /// Holds the smallest distance for distance symbols 0 to 29. It must stay ascending for the
        /// binary search in EncodeDistance.
        /// </summary>
        internal static readonly int[] DistanceBase;
        internal static readonly int[] DistanceExtraBits;
        static DeflateHuffman() {
            FixedLiteralCodes = new HuffmanCode[288];
            FixedDistanceCodes = new HuffmanCode[32];
            CodeLengthOrder = new int[19];
            CodeLengthOrder[0] = 16;
            CodeLengthOrder[1] = 17;
            CodeLengthOrder[2] = 18;
            CodeLengthOrder[4] = 8;
            CodeLengthOrder[5] = 7;
            CodeLengthOrder[6] = 9;
            CodeLengthOrder[7] = 6;
            CodeLengthOrder[8] = 10;
            CodeLengthOrder[9] = 5;
            CodeLengthOrder[10] = 11;
            CodeLengthOrder[11] = 4;
            CodeLengthOrder[12] = 12;
            CodeLengthOrder[13] = 3;
            CodeLengthOrder[14] = 13;
            CodeLengthOrder[15] = 2;
            CodeLengthOrder[16] = 14;
            CodeLengthOrder[17] = 1;
            CodeLengthOrder[18] = 15;
            LengthBase = new int[29];
            LengthBase[0] = 3;
            LengthBase[1] = 4;
            LengthBase[2] = 5;
            LengthBase[3] = 6;
            LengthBase[4] = 7;
            LengthBase[5] = 8;
            LengthBase[6] = 9;
            LengthBase[7] = 10;
            LengthBase[8] = 11;
            LengthBase[9] = 13;
            LengthBase[10] = 15;
            LengthBase[11] = 17;
            LengthBase[12] = 19;
            LengthBase[13] = 23;
            LengthBase[14] = 27;
            LengthBase[15] = 31;
            LengthBase[16] = 35;
            LengthBase[17] = 43;
            LengthBase[18] = 51;
            LengthBase[19] = 59;
            LengthBase[20] = 67;
            LengthBase[21] = 83;
            LengthBase[22] = 99;
            LengthBase[23] = 115;
            LengthBase[24] = 131;
            LengthBase[25] = 163;
            LengthBase[26] = 195;
            LengthBase[27] = 227;
            LengthBase[28] = 258;
            LengthExtraBits = new int[29];
            // Indices 0 to 7 keep 0 extra bits. The counter rises at 8, 12, 16, 20 and 24, so each
            // group of four gets 1 to 5 bits. Index 28 (length 258) stays at 0.
            int lengthIndex = 8;
            int lengthBits = 0;
            for (; lengthIndex < 28; lengthIndex++) {
                if (lengthIndex % 4 == 0) {
                    lengthBits++;
                }
                LengthExtraBits[lengthIndex] = lengthBits;
            }
            DistanceBase = new int[30];
            DistanceBase[0] = 1;
            DistanceBase[1] = 2;
            DistanceBase[2] = 3;
            DistanceBase[3] = 4;
            DistanceBase[4] = 5;
            DistanceBase[5] = 7;
            DistanceBase[6] = 9;
            DistanceBase[7] = 13;
            DistanceBase[8] = 17;
            DistanceBase[9] = 25;
            DistanceBase[10] = 33;
            DistanceBase[11] = 49;
            DistanceBase[12] = 65;
            DistanceBase[13] = 97;
            DistanceBase[14] = 129;
            DistanceBase[15] = 193;
            DistanceBase[16] = 257;
            DistanceBase[17] = 385;
            DistanceBase[18] = 513;
            DistanceBase[19] = 769;
            DistanceBase[20] = 1025;
            DistanceBase[21] = 1537;
            DistanceBase[22] = 2049;
            DistanceBase[23] = 3073;
            DistanceBase[24] = 4097;
            DistanceBase[25] = 6145;
            DistanceBase[26] = 8193;
            DistanceBase[27] = 12289;
            DistanceBase[28] = 16385;
            DistanceBase[29] = 24577;
            DistanceExtraBits = new int[30];
            // Indices 0 to 3 keep 0 extra bits. The counter rises on each even index from 4,
            // giving pairs of 1 to 13 bits; for example, index 13 (base 97) gets 5.
            int distanceIndex = 4;
            int distanceBits = 0;
            for (; distanceIndex < 30; distanceIndex++) {
                if (distanceIndex % 2 == 0) {
                    distanceBits++;
                }
                DistanceExtraBits[distanceIndex] = distanceBits;
            }
            // Sets the DEFLATE fixed literal code. Symbols 0 to 143 get 8-bit codes from 48, 144
            // to 255 get 9-bit codes from 400, 256 to 279 get 7-bit codes from 0, and 280 to 287
            // get 8-bit codes from 192.
            for (int symbol = 0; symbol <= 143; symbol++) {
                FixedLiteralCodes[symbol].bvf = 48 + symbol;
                FixedLiteralCodes[symbol].bvg = 8;
            }
            for (int symbol = 144; symbol <= 255; symbol++) {
                FixedLiteralCodes[symbol].bvf = 400 + symbol - 144;
                FixedLiteralCodes[symbol].bvg = 9;
            }
            for (int symbol = 256; symbol <= 279; symbol++) {
                FixedLiteralCodes[symbol].bvf = symbol - 256;
                FixedLiteralCodes[symbol].bvg = 7;
            }
            for (int symbol = 280; symbol <= 287; symbol++) {
                FixedLiteralCodes[symbol].bvf = 192 + symbol - 280;
                FixedLiteralCodes[symbol].bvg = 8;
            }
            // All 32 distance codes are 5 bits long and equal their symbol.
            for (int symbol = 0; symbol <= 31; symbol++) {
                FixedDistanceCodes[symbol].bvf = symbol;
                FixedDistanceCodes[symbol].bvg = 5;
            }
            // This must run last, because BuildTree reads the code arrays filled above.
            FixedTrees = BuildTrees(FixedLiteralCodes, FixedDistanceCodes);
        }
        /// <summary>
        /// Sums over the length of first, so second must be at least as long.
        /// </summary>
        internal static int DotProduct(int[] first, int[] second) {
            int sum = 0;
            for (int i = 0; i < first.Length; i++) {
                sum += first[i] * second[i];
            }
            return sum;
        }
        /// <summary>
        /// Counts only Huffman code bits under the fixed codes, without the extra bits of lengths
        /// and distances. The arrays may hold at most 288 and 32 entries.
        /// </summary>
        internal static int ComputeBitLength(int[] literalFrequencies, int[] distanceFrequencies) {
            int bits = 0;
            for (int i = 0; i < literalFrequencies.Length; i++) {
                bits += literalFrequencies[i] * FixedLiteralCodes[i].bvg;
            }
            for (int i = 0; i < distanceFrequencies.Length; i++) {
                bits += distanceFrequencies[i] * FixedDistanceCodes[i].bvg;
            }
            return bits;
        }
        /// <summary>
        /// Copies the lengths into new codes and gives them canonical bit patterns. A length of 0
        /// marks an unused symbol, which gets no code.
        /// </summary>
        internal static HuffmanCode[] BuildCodes(int[] lengths) {
            HuffmanCode[] codes = new HuffmanCode[lengths.Length];
            for (int i = 0; i < lengths.Length; i++) {
                codes[i].bvg = lengths[i];
            }
            AssignCanonicalCodes(codes);
            return codes;
        }
        /// <summary>
        /// Assigns codes in passes: find the longest length, count the symbols of each length,
        /// derive the first code of each length, then hand out consecutive codes in symbol order.
        /// </summary>
        internal static void AssignCanonicalCodes(HuffmanCode[] codes) {
            int maxLength = codes[0].bvg;
            for (int i = 1; i < codes.Length; i++) {
                if (maxLength < codes[i].bvg) {
                    maxLength = codes[i].bvg;
                }
            }
            int[] lengthCounts = new int[maxLength + 1];
            for (int i = 0; i < codes.Length; i++) {
                lengthCounts[codes[i].bvg]++;
            }
            int[] nextCodes = new int[maxLength + 1];
            int code = 0;
            // Clears the zero-length count first so that unused symbols take no code space.
            lengthCounts[0] = 0;
            for (int bits = 1; bits <= maxLength; bits++) {
                // Addition binds tighter than the shift, so this is (code + count of the previous
                // length) << 1. For lengths {2,1,3,3}, the first codes are 0 for 1 bit, 2 for 2
                // bits and 6 for 3 bits, so the symbols get 2, 0, 6 and 7.
                code = code + lengthCounts[bits - 1] << 1;
                nextCodes[bits] = code;
            }
            for (int i = 0; i < codes.Length; i++) {
                int length = codes[i].bvg;
                if (length != 0) {
                    codes[i].bvf = nextCodes[length];
                    nextCodes[length]++;
                }
            }
        }
        internal static HuffmanTreePair BuildTrees(HuffmanCode[] literalCodes, HuffmanCode[] distanceCodes) {
            return new HuffmanTreePair(){LiteralTree = BuildTree(literalCodes), DistanceTree = BuildTree(distanceCodes)};
        }
        /// <summary>
        /// Keeps only symbols with a nonzero length, along with their symbol index. It then splits
        /// them from the root at depth 0 with an empty prefix.
        /// </summary>
        internal static HuffmanNode2 BuildTree(HuffmanCode[] codes) {
            CodeEntry[] entries = new CodeEntry[codes.Length];
            int count = 0;
            for (int i = 0; i < codes.Length; i++) {
                if (codes[i].bvg > 0) {
                    CodeEntry entry = default(CodeEntry);
                    entry.Code = codes[i];
                    entry.Symbol = (ushort)i;
                    entries[count++] = entry;
                }
            }
            return BuildNode(entries, count, 0, 0);
        }
        /// <summary>
        /// Splits the entries recursively on their bit at this depth, reading each code from its
        /// most significant bit down. An entry whose length equals depth and whose code equals
        /// prefix makes this node a leaf and stops further splitting. Bit 0 goes to LeftChild and
        /// bit 1 goes to RightChild.
        /// </summary>
        private static HuffmanNode2 BuildNode(CodeEntry[] entries, int count, int prefix, int depth) {
            CodeEntry[] zeros = new CodeEntry[count];
            CodeEntry[] ones = new CodeEntry[count];
            HuffmanNode2 node = new HuffmanNode2();
            node.IsLeaf = false;
            int oneCount = 0, zeroCount = 0;
            for (int i = 0; i < count; i++) {
                CodeEntry entry = entries[i];
                if (entry.Code.bvg == depth && entry.Code.bvf == prefix) {
                    node.IsLeaf = true;
                    node.Symbol = entry.Symbol;
                    continue;
                }
                // The bit at position bvg - depth - 1, counted from the low end, is the next bit
                // after the current prefix.
                if ((entry.Code.bvf >> entry.Code.bvg - depth - 1 & 1) != 0) {
                    ones[oneCount++] = entry;
                } else {
                    zeros[zeroCount++] = entry;
                }
            }
            if (!node.IsLeaf) {
                if (zeroCount > 0) {
                    node.LeftChild = BuildNode(zeros, zeroCount, prefix << 1, depth + 1);
                }
                if (oneCount > 0) {
                    node.RightChild = BuildNode(ones, oneCount, prefix << 1 | 1, depth + 1);
                }
            }
            return node;
        }
        /// <summary>
        /// The symbol must be a length symbol from 257 to 285; subtracting 257 gives the table
        /// index.
        /// </summary>
        internal static void GetLengthInfo(int symbol, out int baseLength, out int extraBits) {
            baseLength = LengthBase[symbol - 257];
            extraBits = LengthExtraBits[symbol - 257];
        }
        internal static void EncodeLength(int length, out int symbol, out int extraValue, out int extraBits) {
            // An exact match gives the index directly. Otherwise, the complement of the insertion
            // point minus one picks the largest base not above length. For length 20, the
            // insertion point is 13 (base 23), so the index is 12, giving symbol 269, extra value
            // 1 and 2 extra bits. Length 258 matches index 28 exactly, giving symbol 285 with 0
            // extra bits.
            int index = System.Array.BinarySearch<int>(LengthBase, length);
            if (index < 0) {
                index = ~index - 1;
            }
            symbol = index + 257;
            extraValue = length - LengthBase[index];
            extraBits = LengthExtraBits[index];
        }
        internal static void EncodeDistance(int distance, out int symbol, out int extraValue, out int extraBits) {
            // Distance 100 lies between bases 97 and 129, so the index is 13, giving symbol 13,
            // extra value 3 and 5 extra bits.
            int index = System.Array.BinarySearch<int>(DistanceBase, distance);
            if (index < 0) {
                index = ~index - 1;
            }
            symbol = index;
            extraValue = distance - DistanceBase[index];
            extraBits = DistanceExtraBits[index];
        }
        /// <summary>
        /// Returns per-symbol code lengths, indexed by symbol, built from frequencies with no
        /// length above maxBits.
        /// </summary>
        internal static int[] SortSymbolsLimited(int[] frequencies, int maxBits) {
            return DeflateHuffman.CodeLengthLimiter.LimitCodeLengths(frequencies, maxBits);
        }
        /// <summary>
        /// Does the same with a 15-bit limit.
        /// </summary>
        internal static int[] SortSymbols(int[] frequencies) {
            return DeflateHuffman.CodeLengthLimiter.LimitCodeLengths(frequencies, 15);
        }
        /// <summary>
        /// Gives the extra-bit counts of the repeat symbols 16, 17 and 18; every other symbol has
        /// none.
        /// </summary>
        internal static int GetRepeatExtraBits(int symbol) {
            switch (symbol) {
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
        /// Encodes lengths[offset] to lengths[offset + count - 1] as code-length symbols. After
        /// each 16, 17 or 18, the next entry is that symbol's extra value, not a symbol.
        /// </summary>
        internal static int[] RunLengthEncode(int[] lengths, int offset, int count) {
            IntList2 result = new IntList2();
            int position = 0;
            while (position < count) {
                if (lengths[offset + position] == 0) {
                    int run = 0;
                    do {
                        run++;
                    } while (position + run < count && run < 138 && lengths[offset + position + run] == 0);
                    // Sends runs of 1 or 2 zeros as plain zeros. Runs of 3 to 10 use 17 and runs
                    // of 11 to 138 use 18, each followed by the run minus its minimum.
                    if (run < 3) {
                        if (run >= 1) {
                            result.Add(0);
                        }
                        if (run >= 2) {
                            result.Add(0);
                        }
                    } else if (run < 11) {
                        result.Add(17);
                        result.Add(run - 3);
                    } else {
                        result.Add(18);
                        result.Add(run - 11);
                    }
                    position += run;
                } else {
                    // Sends a nonzero length once in full, because 16 only repeats the length
                    // before it.
                    int length = lengths[offset + position++];
                    result.Add(length);
                    int repeat = 0;
                    // Looks ahead at most 6 copies, the most one 16 covers. For [5,5,5,5,5], it
                    // emits 5, then 16 with 1, and consumes all five. Fewer than 3 copies are not
                    // consumed here; they are sent on later passes.
                    while (position + repeat < count && repeat < 6 && lengths[offset + position + repeat] == length) {
                        repeat++;
                    }
                    if (repeat >= 3) {
                        result.Add(16);
                        result.Add(repeat - 3);
                        position += repeat;
                    }
                }
            }
            return result.ToArray();
        }
        private sealed class CodeLengthLimiter {
            /// <summary>
            /// Sorts the frequencies ascending with symbol indices carried along and drops
            /// zero-frequency symbols, which keep length 0. It then maps the computed lengths back
            /// to symbol positions. A single used symbol gets length 1, and no used symbols gives
            /// all zeros.
            /// </summary>
            internal static int[] LimitCodeLengths(int[] frequencies, int maxBits) {
                int[] symbols = new int[frequencies.Length];
                for (int i = 0; i < symbols.Length; i++) {
                    symbols[i] = i;
                }
                int[] sorted = new int[frequencies.Length];
                System.Array.Copy(frequencies, sorted, frequencies.Length);
                System.Array.Sort<int, int>(sorted, symbols);
                int first = 0;
                while (first < sorted.Length && sorted[first] == 0) {
                    first++;
                }
                int[] used = new int[sorted.Length - first];
                System.Array.Copy(sorted, first, used, 0, used.Length);
                int[] lengths;
                if (used.Length == 0) {
                    lengths = new int[0];
                } else if (used.Length == 1) {
                    lengths = new int[]{1};
                } else {
                    lengths = ComputeLengths(used, maxBits);
                }
                int[] result = new int[frequencies.Length];
                for (int i = 0; i < lengths.Length; i++) {
                    result[symbols[i + first]] = lengths[i];
                }
                return result;
            }
            /// <summary>
            /// Runs package-merge on ascending nonzero frequencies. Level 0 is the leaves, and each
            /// higher level merges the leaves with sums of adjacent pairs from the level below.
            /// Building only maxBits levels keeps every length at or below maxBits.
            /// </summary>
            private static int[] ComputeLengths(int[] frequencies, int maxBits) {
                int symbolCount = frequencies.Length;
                int[][] levels = new int[maxBits][];
                levels[0] = frequencies;
                int[] packages = new int[frequencies.Length / 2];
                for (int i = 0; i < packages.Length; i++) {
                    packages[i] = frequencies[i * 2] + frequencies[i * 2 + 1];
                }
                for (int level = 1; level < maxBits; level++) {
                    int[] merged = Merge(packages, frequencies);
                    levels[level] = merged;
                    packages = new int[merged.Length / 2];
                    for (int i = 0; i < packages.Length; i++) {
                        packages[i] = merged[i * 2] + merged[i * 2 + 1];
                    }
                }
                // Walking back from the top level, the first 2*active items of each level are
                // taken. Each leaf among them adds one bit to its symbol, and the number of
                // packages among them sets how many items to take from the level below. Leaves are
                // recognised by matching the leaf frequencies in order.
                int[] lengths = new int[symbolCount];
                // The top level takes 2(n-1) items, one per internal node of the code tree.
                int active = symbolCount - 1;
                // Example for [1,1,2] with maxBits 2: level 1 is [1,1,2,2(package)]. Taking all
                // four gives each symbol a bit and counts one package. The first two items of
                // level 0 then give symbols 0 and 1 another bit, so the lengths are 2, 2 and 1.
                for (int level = maxBits - 1; level >= 0; level--) {
                    int[] items = levels[level];
                    int packageCount = 0;
                    int symbol = 0;
                    for (int i = 0; i < active * 2; i++) {
                        if (symbol < frequencies.Length && frequencies[symbol] == items[i]) {
                            lengths[symbol]++;
                            symbol++;
                        } else {
                            packageCount++;
                        }
                    }
                    active = packageCount;
                }
                return lengths;
            }
            /// <summary>
            /// Merges two ascending lists. On a tie, the leaf goes first, which the leaf matching
            /// in ComputeLengths depends on.
            /// </summary>
            private static int[] Merge(int[] packages, int[] leaves) {
                int[] result = new int[packages.Length + leaves.Length];
                int packageIndex = 0, leafIndex = 0, resultIndex = 0;
                while (packageIndex < packages.Length && leafIndex < leaves.Length) {
                    if (packages[packageIndex] < leaves[leafIndex]) {
                        result[resultIndex++] = packages[packageIndex++];
                    } else {
                        result[resultIndex++] = leaves[leafIndex++];
                    }
                }
                while (packageIndex < packages.Length) {
                    result[resultIndex++] = packages[packageIndex++];
                }
                while (leafIndex < leaves.Length) {
                    result[resultIndex++] = leaves[leafIndex++];
                }
                return result;
            }
        }
        /// <summary>
        /// Pairs a code with its symbol index, so symbols survive the filtering and splitting in
        /// BuildNode.
        /// </summary>
        private struct CodeEntry {
            internal HuffmanCode Code;
            internal ushort Symbol;
        }
    }
    /// <summary>
    /// Growable int list that starts with 16 slots and doubles its array when full. Add returns the
    /// new item's index, and ToArray copies only the used part.
    /// </summary>
    internal sealed class IntList2 {
        private int[] items;
        private int count;
        public int GetCount() {
            return count;
        }
        public int GetItem(int index) {
            return items[index];
        }
        public IntList2() {
            items = new int[16];
        }
        public int Add(int value) {
            if (count == items.Length) {
                int[] grown = new int[count * 2];
                System.Array.Copy(items, 0, grown, 0, count);
                items = grown;
            }
            items[count] = value;
            return count++;
        }
        public int[] ToArray() {
            int[] result = new int[count];
            System.Array.Copy(items, 0, result, 0, count);
            return result;
        }
    }
    /// <summary>
    /// Decoding tree node. A leaf carries Symbol, and either child may be null.
    /// </summary>
    internal sealed class HuffmanNode2 {
        internal bool IsLeaf;
        internal ushort Symbol;
        internal HuffmanNode2 LeftChild;
        internal HuffmanNode2 RightChild;
    }
    internal sealed class HuffmanTreePair {
        internal HuffmanNode2 LiteralTree;
        internal HuffmanNode2 DistanceTree;
    }
}
