/*
 * Hashes a byte array block by block, keeping the partial block, the bit count and the chaining
 * words in a Sha1State, with initial and round constants read from EmbeddedArrayLoader. Update
 * fills Buffer and compresses it each time it becomes full; Final pads the leftover bytes, appends
 * the length from BitCount, compresses the last block and writes HashState out as bytes. The state
 * arrays must be allocated and given starting values before any data is added, which ComputeDigest
 * does before calling AppendData.spr and PadAndFinish.spt. Transform feeds a buffer repeatedly
 * through ShuffleBytes.spv, and ComputeIdentityHash uses the same HashBytes.spx and
 * ByteConverter.snp chain as AssemblyFingerprint.
 */
using System;

// Block hash whose constants are read from the embedded constant table.
internal static partial class Sha1Hasher
{
    // round constants
    static uint[] RoundConstants;

    // adds the value to the low word and carries an overflow into the high word
    static void AddCarry(ref uint low, ref uint high, uint value)
    {
        // The overflow test runs before the addition: with low 0xFFFFFFF0 and value 0x20,
        // uint.MaxValue - 0x20 is 0xFFFFFFDF, which is below low, so high gains one and low wraps
        // to 0x10.
        if (low > uint.MaxValue - value)
        {
            high += (uint)EmbeddedArrayLoader.GetInt32(1);
        }
        low += value;
    }

    /// <summary>
    /// Subtraction binds tighter than &amp;, so the mask is applied to the complementary count as a
    /// whole and both shift amounts stay inside the masked range.
    /// </summary>
    static uint RotateLeft(uint value, byte count)
    {
        return (value << (count & EmbeddedArrayLoader.GetInt32(21))) | (value >> (EmbeddedArrayLoader.GetInt32(10) - count & EmbeddedArrayLoader.GetInt32(21)));
    }

    /// <summary>
    /// Mirror of RotateLeft with the shift directions swapped; the same precedence rule masks the
    /// difference.
    /// </summary>
    static uint RotateRight(uint value, byte count)
    {
        return (value >> (count & EmbeddedArrayLoader.GetInt32(21))) | (value << (EmbeddedArrayLoader.GetInt32(10) - count & EmbeddedArrayLoader.GetInt32(21)));
    }

    /// <summary>
    /// Bitwise select: each result bit comes from y where x has a 1 and from z where x has a 0, so
    /// x 1100, y 1010, z 0110 give 1010.
    /// </summary>
    static uint Ch(uint x, uint y, uint z)
    {
        return (x & y) ^ ((~x) & z);
    }

    /// <summary>
    /// Bitwise majority: x 1100, y 1010, z 0110 give 1110, since each of the top three bits has at
    /// least two inputs set.
    /// </summary>
    static uint Maj(uint x, uint y, uint z)
    {
        return (x & y) ^ (x & z) ^ (y & z);
    }

    static uint UpperSigma0(uint value)
    {
        return BitOperations.sox(value, (byte)EmbeddedArrayLoader.GetInt32(4)) ^ BitOperations.sox(value, (byte)EmbeddedArrayLoader.GetInt32(22)) ^ BitOperations.sox(value, (byte)EmbeddedArrayLoader.GetInt32(23));
    }

    static uint UpperSigma1(uint value)
    {
        return BitOperations.sox(value, (byte)EmbeddedArrayLoader.GetInt32(12)) ^ BitOperations.sox(value, (byte)EmbeddedArrayLoader.GetInt32(24)) ^ BitOperations.sox(value, (byte)EmbeddedArrayLoader.GetInt32(25));
    }

    static uint LowerSigma0(uint value)
    {
        // The third term is a plain right shift rather than a rotation, so bits shifted out are
        // dropped instead of wrapping around.
        return BitOperations.sox(value, (byte)EmbeddedArrayLoader.GetInt32(16)) ^ BitOperations.sox(value, (byte)EmbeddedArrayLoader.GetInt32(26)) ^ (value >> EmbeddedArrayLoader.GetInt32(9));
    }

    static uint LowerSigma1(uint value)
    {
        return BitOperations.sox(value, (byte)EmbeddedArrayLoader.GetInt32(27)) ^ BitOperations.sox(value, (byte)EmbeddedArrayLoader.GetInt32(28)) ^ (value >> EmbeddedArrayLoader.GetInt32(29));
    }

    // core of the hash: builds the message schedule and runs the rounds over one block
    static void CompressBlock(ref Sha1State state, byte[] block)
    {
        uint va, vb, vc, vd, ve, vf, vg, vh;
        uint temp1, temp2;
        uint i, j;
        // Entry 30 sizes this array and bounds both the expansion and the rounds loop, and Update
        // uses the same entry as the block length, so there is one schedule word per round.
        uint[] schedule = new uint[EmbeddedArrayLoader.GetInt32(30)];

        // unpack the block into the first schedule words
        for (i = (uint)EmbeddedArrayLoader.GetInt32(0), j = (uint)EmbeddedArrayLoader.GetInt32(0); i < (uint)EmbeddedArrayLoader.GetInt32(32); i += (uint)EmbeddedArrayLoader.GetInt32(1), j += (uint)EmbeddedArrayLoader.GetInt32(14))
        {
            // Four consecutive block bytes are ORed into one word, and j advances by entry 14 per
            // word, so the first words consume the start of the block in order.
            schedule[i] = ((uint)block[j] << EmbeddedArrayLoader.GetInt32(31)) |
                ((uint)block[j + EmbeddedArrayLoader.GetInt32(1)] << EmbeddedArrayLoader.GetInt32(32)) |
                ((uint)block[j + EmbeddedArrayLoader.GetInt32(4)] << EmbeddedArrayLoader.GetInt32(11)) |
                block[j + EmbeddedArrayLoader.GetInt32(9)];
        }

        // expand the rest of the schedule
        for (; i < (uint)EmbeddedArrayLoader.GetInt32(30); i += (uint)EmbeddedArrayLoader.GetInt32(1))
        {
            // Each later word combines four earlier words, two of them through SchedSigma0.soz and
            // SchedSigma1.spb; the additions wrap modulo 2^32 in C#'s default unchecked context.
            schedule[i] = SchedSigma0.soz(schedule[i - EmbeddedArrayLoader.GetInt32(4)]) + schedule[i - EmbeddedArrayLoader.GetInt32(16)] + SchedSigma1.spb(schedule[i - EmbeddedArrayLoader.GetInt32(33)]) + schedule[i - EmbeddedArrayLoader.GetInt32(32)];
        }

        // copy the hash state into the working variables
        va = state.HashState[EmbeddedArrayLoader.GetInt32(0)];
        vb = state.HashState[EmbeddedArrayLoader.GetInt32(1)];
        vc = state.HashState[EmbeddedArrayLoader.GetInt32(4)];
        vd = state.HashState[EmbeddedArrayLoader.GetInt32(9)];
        ve = state.HashState[EmbeddedArrayLoader.GetInt32(14)];
        vf = state.HashState[EmbeddedArrayLoader.GetInt32(15)];
        vg = state.HashState[EmbeddedArrayLoader.GetInt32(12)];
        vh = state.HashState[EmbeddedArrayLoader.GetInt32(16)];

        // rounds
        for (i = (uint)EmbeddedArrayLoader.GetInt32(0); i < (uint)EmbeddedArrayLoader.GetInt32(30); i += (uint)EmbeddedArrayLoader.GetInt32(1))
        {
            // RoundConstants is indexed once per round, so it must hold at least entry 30 values
            // and be set before any block is compressed, or this line throws.
            temp1 = vh + BigSigma1.spd(ve) + Choose.spf(ve, vf, vg) + RoundConstants[i] + schedule[i];
            temp2 = BigSigma0.sph(va) + Majority.spj(va, vb, vc);
            vh = vg;
            vg = vf;
            vf = ve;
            ve = vd + temp1;
            vd = vc;
            vc = vb;
            vb = va;
            // Each round shifts the eight words down one place, and only va and ve take newly
            // computed values.
            va = temp1 + temp2;
        }

        // add the working variables back into the hash state
        state.HashState[EmbeddedArrayLoader.GetInt32(0)] += va;
        // Adding the working words back into the state makes each block's result depend on all
        // earlier blocks; the indices match the copy-in order above.
        state.HashState[EmbeddedArrayLoader.GetInt32(1)] += vb;
        state.HashState[EmbeddedArrayLoader.GetInt32(4)] += vc;
        state.HashState[EmbeddedArrayLoader.GetInt32(9)] += vd;
        state.HashState[EmbeddedArrayLoader.GetInt32(14)] += ve;
        state.HashState[EmbeddedArrayLoader.GetInt32(15)] += vf;
        state.HashState[EmbeddedArrayLoader.GetInt32(12)] += vg;
        state.HashState[EmbeddedArrayLoader.GetInt32(16)] += vh;
    }

    // sets the state to its starting values
    static void InitializeState(ref Sha1State state)
    {
        // internals
        state.BufferLength = (uint)EmbeddedArrayLoader.GetInt32(0);
        // BitCount is a two-word counter, low word first and high word second, matching the
        // low/high order in which both words are passed to AddWithCarry.spn.
        state.BitCount[EmbeddedArrayLoader.GetInt32(0)] = (uint)EmbeddedArrayLoader.GetInt32(0);
        state.BitCount[EmbeddedArrayLoader.GetInt32(1)] = (uint)EmbeddedArrayLoader.GetInt32(0);

        // hash
        state.HashState[EmbeddedArrayLoader.GetInt32(0)] = (uint)EmbeddedArrayLoader.GetInt32(34);
        // All starting words come from table entries 34 to 41 and must be in place before Update
        // compresses the first block.
        state.HashState[EmbeddedArrayLoader.GetInt32(1)] = (uint)EmbeddedArrayLoader.GetInt32(35);
        state.HashState[EmbeddedArrayLoader.GetInt32(4)] = (uint)EmbeddedArrayLoader.GetInt32(36);
        state.HashState[EmbeddedArrayLoader.GetInt32(9)] = (uint)EmbeddedArrayLoader.GetInt32(37);
        state.HashState[EmbeddedArrayLoader.GetInt32(14)] = (uint)EmbeddedArrayLoader.GetInt32(38);
        state.HashState[EmbeddedArrayLoader.GetInt32(15)] = (uint)EmbeddedArrayLoader.GetInt32(39);
        state.HashState[EmbeddedArrayLoader.GetInt32(12)] = (uint)EmbeddedArrayLoader.GetInt32(40);
        state.HashState[EmbeddedArrayLoader.GetInt32(16)] = (uint)EmbeddedArrayLoader.GetInt32(41);
    }

    // adds data to the buffer, processing each block as it fills
    static void Update(ref Sha1State state, byte[] data, uint length)
    {
        for (uint i = (uint)EmbeddedArrayLoader.GetInt32(0); i < length; i += (uint)EmbeddedArrayLoader.GetInt32(1))
        {
            // assign the byte to the buffer
            state.Buffer[state.BufferLength] = data[i];

            // advance the counter
            state.BufferLength += (uint)EmbeddedArrayLoader.GetInt32(1);

            // run the hash if we are at the end of the block
            if ((int)state.BufferLength == EmbeddedArrayLoader.GetInt32(30))
            {
                // A full block is compressed, the fixed per-block amount from entry 42 is added to
                // the bit counter, and BufferLength returns to zero so the next byte starts a new
                // block.
                ProcessBlock.spl(ref state, state.Buffer);
                AddWithCarry.spn(ref state.BitCount[EmbeddedArrayLoader.GetInt32(0)], ref state.BitCount[EmbeddedArrayLoader.GetInt32(1)], (uint)EmbeddedArrayLoader.GetInt32(42));
                state.BufferLength = (uint)EmbeddedArrayLoader.GetInt32(0);
            }
        }
    }

    // pads the remaining data, appends the bit count and writes the hash
    static void Final(ref Sha1State state, byte[] hash)
    {
        // position is the padding cursor, leaving BufferLength untouched so the bit total added
        // below still counts only the leftover bytes.
        uint position = state.BufferLength;

        // If BufferLength is below entry 43, the marker byte and zero fill stop there and the
        // length shares this block; otherwise the block is padded to its end and compressed first,
        // and the length goes into one more block.
        if (state.BufferLength < (uint)EmbeddedArrayLoader.GetInt32(43))
        {
            state.Buffer[position] = (byte)EmbeddedArrayLoader.GetInt32(44);
            position += (uint)EmbeddedArrayLoader.GetInt32(1);

            while (position < (uint)EmbeddedArrayLoader.GetInt32(43))
            {
                state.Buffer[position] = (byte)EmbeddedArrayLoader.GetInt32(0);
                position += (uint)EmbeddedArrayLoader.GetInt32(1);
            }
        }
        else
        {
            state.Buffer[position] = (byte)EmbeddedArrayLoader.GetInt32(44);
            position += (uint)EmbeddedArrayLoader.GetInt32(1);

            while (position < (uint)EmbeddedArrayLoader.GetInt32(30))
            {
                state.Buffer[position] = (byte)EmbeddedArrayLoader.GetInt32(0);
                position += (uint)EmbeddedArrayLoader.GetInt32(1);
            }

            ProcessBlock.spl(ref state, state.Buffer);
        }

        // append the total length in bits
        AddWithCarry.spn(ref state.BitCount[EmbeddedArrayLoader.GetInt32(0)], ref state.BitCount[EmbeddedArrayLoader.GetInt32(1)], state.BufferLength * (uint)EmbeddedArrayLoader.GetInt32(11));
        // The low counter word is split into four bytes and the high word into four more, each
        // taken by a shift from entries 11, 32 and 31, and the block holding them is compressed at
        // the end.
        state.Buffer[EmbeddedArrayLoader.GetInt32(45)] = (byte)state.BitCount[EmbeddedArrayLoader.GetInt32(0)];
        state.Buffer[EmbeddedArrayLoader.GetInt32(46)] = (byte)(state.BitCount[EmbeddedArrayLoader.GetInt32(0)] >> EmbeddedArrayLoader.GetInt32(11));
        state.Buffer[EmbeddedArrayLoader.GetInt32(47)] = (byte)(state.BitCount[EmbeddedArrayLoader.GetInt32(0)] >> EmbeddedArrayLoader.GetInt32(32));
        state.Buffer[EmbeddedArrayLoader.GetInt32(48)] = (byte)(state.BitCount[EmbeddedArrayLoader.GetInt32(0)] >> EmbeddedArrayLoader.GetInt32(31));
        state.Buffer[EmbeddedArrayLoader.GetInt32(49)] = (byte)state.BitCount[EmbeddedArrayLoader.GetInt32(1)];
        state.Buffer[EmbeddedArrayLoader.GetInt32(50)] = (byte)(state.BitCount[EmbeddedArrayLoader.GetInt32(1)] >> EmbeddedArrayLoader.GetInt32(11));
        state.Buffer[EmbeddedArrayLoader.GetInt32(51)] = (byte)(state.BitCount[EmbeddedArrayLoader.GetInt32(1)] >> EmbeddedArrayLoader.GetInt32(32));
        state.Buffer[EmbeddedArrayLoader.GetInt32(43)] = (byte)(state.BitCount[EmbeddedArrayLoader.GetInt32(1)] >> EmbeddedArrayLoader.GetInt32(31));
        ProcessBlock.spl(ref state, state.Buffer);

        // unpack the hash state words into the output array
        for (position = (uint)EmbeddedArrayLoader.GetInt32(0); position < (uint)EmbeddedArrayLoader.GetInt32(14); position += (uint)EmbeddedArrayLoader.GetInt32(1))
        {
            // The masked shift selects which byte of each state word lands at this position; each
            // iteration writes one byte of every state word at a fixed offset in hash.
            int shift = (EmbeddedArrayLoader.GetInt32(31) - (int)position * EmbeddedArrayLoader.GetInt32(11)) & EmbeddedArrayLoader.GetInt32(21);
            int mask = EmbeddedArrayLoader.GetInt32(52);

            hash[position] = (byte)((state.HashState[EmbeddedArrayLoader.GetInt32(0)] >> shift) & mask);
            hash[position + EmbeddedArrayLoader.GetInt32(14)] = (byte)((state.HashState[EmbeddedArrayLoader.GetInt32(1)] >> shift) & mask);
            hash[position + EmbeddedArrayLoader.GetInt32(11)] = (byte)((state.HashState[EmbeddedArrayLoader.GetInt32(4)] >> shift) & mask);
            hash[position + EmbeddedArrayLoader.GetInt32(53)] = (byte)((state.HashState[EmbeddedArrayLoader.GetInt32(9)] >> shift) & mask);
            hash[position + EmbeddedArrayLoader.GetInt32(32)] = (byte)((state.HashState[EmbeddedArrayLoader.GetInt32(14)] >> shift) & mask);
            hash[position + EmbeddedArrayLoader.GetInt32(8)] = (byte)((state.HashState[EmbeddedArrayLoader.GetInt32(15)] >> shift) & mask);
            hash[position + EmbeddedArrayLoader.GetInt32(31)] = (byte)((state.HashState[EmbeddedArrayLoader.GetInt32(12)] >> shift) & mask);
            hash[position + EmbeddedArrayLoader.GetInt32(54)] = (byte)((state.HashState[EmbeddedArrayLoader.GetInt32(16)] >> shift) & mask);
        }
    }

    // hashes the whole input and returns the digest
    static byte[] ComputeDigest(byte[] data)
    {
        // default(Sha1State) leaves all three arrays null, so they are allocated before
        // ResetState.spp touches them.
        Sha1State state = default(Sha1State);
        state.Buffer = new byte[EmbeddedArrayLoader.GetInt32(30)];
        state.BitCount = new uint[EmbeddedArrayLoader.GetInt32(4)];
        state.HashState = new uint[EmbeddedArrayLoader.GetInt32(11)];

        ResetState.spp(ref state);
        AppendData.spr(ref state, data, (uint)data.Length);

        byte[] hash = new byte[EmbeddedArrayLoader.GetInt32(10)];
        PadAndFinish.spt(ref state, hash);
        return hash;
    }

    // re-hashes the data until the byte picked from the result is zero and the minimum count taken from the input is reached
    public static byte[] Transform(byte[] data)
    {
        // data is indexed at entries 0 and 1, so a shorter array throws IndexOutOfRangeException;
        // the first byte picks the starting index and the second sets the minimum round count,
        // from 0 to 255.
        int index = data[EmbeddedArrayLoader.GetInt32(0)] % EmbeddedArrayLoader.GetInt32(10);
        int minimumRounds = data[EmbeddedArrayLoader.GetInt32(1)];
        byte[] result = data;
        int round = EmbeddedArrayLoader.GetInt32(0);
        bool repeat;

        do
        {
            round += EmbeddedArrayLoader.GetInt32(1);

            // hash the data
            result = ShuffleBytes.spv(result);

            // the next index comes from the new hash
            index = result[index] % EmbeddedArrayLoader.GetInt32(10);
            // The loop runs at least once and continues while the remainder is nonzero or fewer
            // than minimumRounds rounds have run; with minimumRounds 3 it still runs three rounds
            // even if the first remainder is 0.
            repeat = index != 0;
        }
        while (repeat || round < minimumRounds);

        return result;
    }

    public static Digest256 ComputeIdentityHash(Digest256 value)
    {
        // Applies the same HashBytes.spx and ByteConverter.snp chain as
        // AssemblyFingerprint.ComputeAssemblyHash to the bytes ExtractBytes.snn takes from value,
        // which is passed by ref.
        return ByteConverter.snp(HashBytes.spx(ExtractBytes.snn(ref value)));
    }

    /// <summary>
    /// Every step takes this struct by ref, so each helper updates the caller's state rather than a
    /// copy.
    /// </summary>
    internal struct Sha1State
    {
        /// <summary>
        /// Holds the block being filled; BufferLength counts its used bytes and is reset after each
        /// compressed block.
        /// </summary>
        public byte[] Buffer;
        public uint BufferLength;
        public uint[] BitCount;
        /// <summary>
        /// Chaining words updated by every compressed block and unpacked into the digest by Final.
        /// </summary>
        public uint[] HashState;
    }
}
