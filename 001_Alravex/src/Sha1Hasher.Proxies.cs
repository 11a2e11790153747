internal static partial class Sha1Hasher
{
    // Other names under which the hash reaches its own steps.

    private static class BitOperations
    {
        /// <summary>
        /// The count is a byte, so a caller holding an int must cast it before calling sox.
        /// </summary>
        public static uint sox(uint value, byte count) => RotateRight(value, count);
    }

    /// <summary>
    /// Each nested class is private, so these forwarders serve only code inside Sha1Hasher.
    /// </summary>
    private static class SchedSigma0
    {
        public static uint soz(uint value) => LowerSigma0(value);
    }

    private static class SchedSigma1
    {
        public static uint spb(uint value) => LowerSigma1(value);
    }

    private static class BigSigma1
    {
        public static uint spd(uint value) => UpperSigma1(value);
    }

    private static class Choose
    {
        public static uint spf(uint x, uint y, uint z) => Ch(x, y, z);
    }

    private static class BigSigma0
    {
        public static uint sph(uint value) => UpperSigma0(value);
    }

    private static class Majority
    {
        public static uint spj(uint x, uint y, uint z) => Maj(x, y, z);
    }

    private static class ProcessBlock
    {
        /// <summary>
        /// The state goes by ref, so what CompressBlock writes to it reaches the caller's variable
        /// rather than a copy.
        /// </summary>
        public static void spl(ref Sha1State state, byte[] block) => CompressBlock(ref state, block);
    }

    private static class AddWithCarry
    {
        /// <summary>
        /// Both words go by ref, so AddCarry can change either of them for the caller.
        /// </summary>
        public static void spn(ref uint low, ref uint high, uint value) => AddCarry(ref low, ref high, value);
    }

    private static class ResetState
    {
        public static void spp(ref Sha1State state) => InitializeState(ref state);
    }

    private static class AppendData
    {
        /// <summary>
        /// The length is passed on as given, not taken from data.Length.
        /// </summary>
        public static void spr(ref Sha1State state, byte[] data, uint length) => Update(ref state, data, length);
    }

    private static class PadAndFinish
    {
        /// <summary>
        /// The output buffer belongs to the caller and is handed in rather than returned.
        /// </summary>
        public static void spt(ref Sha1State state, byte[] hash) => Final(ref state, hash);
    }

    private static class ShuffleBytes
    {
        public static byte[] spv(byte[] data) => ComputeDigest(data);
    }
}

/// <summary>
/// The hash of a byte array, as the licence check takes it.
/// </summary>
internal static class HashBytes
{
    /// <summary>
    /// Goes through Sha1Hasher.Transform, not through ComputeDigest as spv does.
    /// </summary>
    public static byte[] spx(byte[] data) => Sha1Hasher.Transform(data);
}

internal static class ByteConverter
{
    public static Digest256 snp(byte[] bytes) => Digest256.FromBytes(bytes);

    /// <summary>
    /// Makes the same call as snp above, under a readable name; both return Digest256.FromBytes's
    /// result.
    /// </summary>
    public static Digest256 ToDigest256(byte[] bytes) => Digest256.FromBytes(bytes);
}

internal static class ExtractBytes
{
    public static byte[] snn(ref Digest256 value) => value.ToBytes();
}

// The steps of SDK.Activate under the names it calls them by.

internal static class AssemblyHasher
{
    public static Digest256 Compute(System.Reflection.Assembly assembly) => AssemblyFingerprint.ComputeAssemblyHash(assembly);
}

internal static class ChallengeGenerator
{
    public static Digest256 Create() => Digest256.CreateRandom();
}

internal static class DigestMixer
{
    public static Digest256 Combine(Digest256 left, Digest256 right) => left ^ right;
}

internal static class SignEncoder
{
    /// <summary>
    /// Returns the bytes typed as object, so the caller must cast them back to byte[].
    /// </summary>
    public static object Encode(ref Digest256 value) => value.ToBytes();
}

internal static class Digest256Comparer
{
    /// <summary>
    /// Compares through Digest256's own == operator rather than a byte-by-byte loop here.
    /// </summary>
    public static bool AreEqual(Digest256 left, Digest256 right) => left == right;
}

internal static class ChallengeTransform
{
    public static Digest256 Apply(Digest256 value) => Sha1Hasher.ComputeIdentityHash(value);
}
