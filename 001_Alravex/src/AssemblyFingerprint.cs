/*
 * Produces a Digest256 fingerprint of an assembly from its full name, a resource table entry and
 * its file location, and supplies a seedable pseudo-random generator whose sizes and constants all
 * come from EmbeddedArrayLoader. The generator's state is seedArray plus the cursors nextIndex and
 * feedIndex. The seeding constructor fills and stirs that array once, and InternalSample reads two
 * slots and writes one back on each call, so output depends on the seed and on how many draws came
 * before. The public methods turn draws into ints, doubles and bytes through RandomSampler,
 * RandomSourceDouble and RandomSourceLong.
 */
using System.Reflection;
using System.Text;

internal static class AssemblyFingerprint
{
    /// <summary>
    /// Concatenates FullName, resource entry 28649 and Location, UTF-8 encodes the text and passes
    /// the bytes through HashBytes.spx and ByteConverter.snp; because Location is part of the
    /// input, the same assembly loaded from another path yields a different digest.
    /// </summary>
    public static Digest256 ComputeAssemblyHash(Assembly assembly)
    {
        // Use the assembly name and location for hashing
        string text = assembly.FullName + ResourceTableLoader.GetEntry(28649) + assembly.Location;
        return ByteConverter.snp(HashBytes.spx(Encoding.UTF8.GetBytes(text)));
    }
}

// Subtractive pseudo-random number generator
internal partial class RandomSource
{
    //Ref: Numerical recipes in C, Second Edition, Press et.al
    const int MBig = 2147483647;
    const int MSeed = 161803398;
    const int MZ = 0;

    /// <summary>
    /// Slot that InternalSample overwrites; it and feedIndex advance together and wrap to the same
    /// value, so the gap between them is kept modulo the wrap range.
    /// </summary>
    int nextIndex;
    int feedIndex;

    /// <summary>
    /// Seeds from Environment.TickCount, so instances created at the same tick count produce
    /// identical sequences.
    /// </summary>
    public RandomSource() : this(System.Environment.TickCount) { }

    int[] seedArray = new int[EmbeddedArrayLoader.GetInt32(43)];

    public RandomSource(int seed)
    {
        int position;
        int previous;
        int current;

        // One table-chosen seed value is replaced by a fixed substitute; every other seed goes
        // through Math.Abs, so seeds 7 and -7 give the same sequence.
        int absoluteSeed = (seed == EmbeddedArrayLoader.GetInt32(55)) ? EmbeddedArrayLoader.GetInt32(56) : System.Math.Abs(seed);

        // Initialize seed values
        previous = EmbeddedArrayLoader.GetInt32(57) - absoluteSeed;
        seedArray[EmbeddedArrayLoader.GetInt32(58)] = previous;
        current = EmbeddedArrayLoader.GetInt32(1);

        // Initialize the rest of the array
        for (int i = EmbeddedArrayLoader.GetInt32(1); i < EmbeddedArrayLoader.GetInt32(58); i += EmbeddedArrayLoader.GetInt32(1))
        {
            position = EmbeddedArrayLoader.GetInt32(59) * i % EmbeddedArrayLoader.GetInt32(58);
            seedArray[position] = current;
            current = previous - current;

            if (current < EmbeddedArrayLoader.GetInt32(0))
            {
                current += EmbeddedArrayLoader.GetInt32(56);
            }
            previous = seedArray[position];
        }

        // Process the generated random sequence in several passes
        for (int pass = EmbeddedArrayLoader.GetInt32(1); pass < EmbeddedArrayLoader.GetInt32(15); pass += EmbeddedArrayLoader.GetInt32(1))
        {
            for (int i = EmbeddedArrayLoader.GetInt32(1); i < EmbeddedArrayLoader.GetInt32(43); i += EmbeddedArrayLoader.GetInt32(1))
            {
                // Each slot is reduced by the slot at a fixed offset around the ring, and adding
                // entry 56 back keeps every slot non-negative; the repeated passes spread the seed
                // through the whole array before the first draw.
                seedArray[i] -= seedArray[EmbeddedArrayLoader.GetInt32(1) + (i + EmbeddedArrayLoader.GetInt32(60)) % EmbeddedArrayLoader.GetInt32(58)];
                if (seedArray[i] < EmbeddedArrayLoader.GetInt32(0))
                {
                    seedArray[i] += EmbeddedArrayLoader.GetInt32(56);
                }
            }
        }

        // Put our counters at their starting values
        nextIndex = EmbeddedArrayLoader.GetInt32(0);
        // The cursors start at different positions; if they started equal they would stay equal
        // and every difference in InternalSample would be zero.
        feedIndex = EmbeddedArrayLoader.GetInt32(59);
    }

    // Returns a random number scaled into the range [0, 1)
    protected virtual double SampleReal()
    {
        return RandomSampler.spz(this) * EmbeddedArrayLoader.GetDouble(5);
    }

    // Retrieves a value from the random sequence, and updates the counters
    int InternalSample()
    {
        int result;
        int index = nextIndex;
        int feed = feedIndex;

        if ((index += EmbeddedArrayLoader.GetInt32(1)) >= EmbeddedArrayLoader.GetInt32(43))
        {
            index = EmbeddedArrayLoader.GetInt32(1);
        }

        if ((feed += EmbeddedArrayLoader.GetInt32(1)) >= EmbeddedArrayLoader.GetInt32(43))
        {
            feed = EmbeddedArrayLoader.GetInt32(1);
        }

        result = seedArray[index] - seedArray[feed];

        if (result == EmbeddedArrayLoader.GetInt32(56))
        {
            result -= EmbeddedArrayLoader.GetInt32(1);
        }

        if (result < EmbeddedArrayLoader.GetInt32(0))
        {
            result += EmbeddedArrayLoader.GetInt32(56);
        }

        // Writing the result back is what advances the state; without it the same slot pairs would
        // repeat once the cursors wrap.
        seedArray[index] = result;

        // Update the counters
        nextIndex = index;
        feedIndex = feed;

        return result;
    }

    public virtual int Next()
    {
        return RandomSampler.spz(this);
    }

    // Sample with a random sign, used for ranges wider than int.MaxValue
    double GetSampleForLargeRange()
    {
        int sample = RandomSampler.spz(this);
        int sign;
        if (RandomSampler.spz(this) % EmbeddedArrayLoader.GetInt32(4) == EmbeddedArrayLoader.GetInt32(0))
        {
            sign = 0;
        }
        else
        {
            sign = 1;
        }
        if (sign == 0)
            sample = -sample;
        return (sample + EmbeddedArrayLoader.GetDouble(6)) / EmbeddedArrayLoader.GetDouble(7);
    }

    public virtual int NextInRange(int minValue, int maxValue)
    {
        if (minValue > maxValue)
        {
            // Wrong parameters, throw exception
            throw new System.ArgumentOutOfRangeException();
        }

        // Working in long avoids int overflow: minValue -2,000,000,000 and maxValue 2,000,000,000
        // give a range of 4,000,000,000, which an int subtraction would wrap negative.
        long range = (long)maxValue - (long)minValue;
        // Equal bounds give range 0, and multiplying by 0 returns minValue.
        if (range <= EmbeddedArrayLoader.GetInt32(56))
        {
            return (int)(RandomSourceDouble.sqb(this) * range) + minValue;
        }
        else
        {
            return (int)((long)(RandomSourceLong.sqd(this) * range) + minValue);
        }
    }

    public virtual int NextBelow(int maxValue)
    {
        // Only negative bounds are rejected; maxValue 0 passes and the product below is then 0.
        if (maxValue < EmbeddedArrayLoader.GetInt32(0))
        {
            // Wrong parameters, throw exception
            throw new System.ArgumentOutOfRangeException();
        }
        return (int)(RandomSourceDouble.sqb(this) * maxValue);
    }

    public virtual double NextDouble()
    {
        return RandomSourceDouble.sqb(this);
    }

    public virtual void NextBytes(byte[] buffer)
    {
        if (buffer == null)
        {
            throw new System.ArgumentNullException(ResourceTableLoader.GetEntry(28566));
        }
        for (int i = EmbeddedArrayLoader.GetInt32(0); i < buffer.Length; i += EmbeddedArrayLoader.GetInt32(1))
        {
            buffer[i] = (byte)(RandomSampler.spz(this) % EmbeddedArrayLoader.GetInt32(61));
        }
    }
}
