/*
 * A 32-byte value held as four 64-bit words. It converts to and from byte arrays, supports
 * word-wise XOR and equality, and can be filled from a cryptographic random generator.
 */
using System;
using System.Security.Cryptography;

internal struct Digest256 {

    private ulong _core0, _core1, _core2, _core3;

    /// <summary>
    /// Reads bytes 0 to 31 in the machine's byte order. An array shorter than 32 bytes makes
    /// BitConverter throw, and bytes past 32 are ignored.
    /// </summary>
    public static Digest256 FromBytes(byte[] _from) {
        Digest256 _value = new Digest256();
        _value._core0 = BitConverter.ToUInt64(_from, 0);
        _value._core1 = BitConverter.ToUInt64(_from, 8);
        _value._core2 = BitConverter.ToUInt64(_from, 16);
        _value._core3 = BitConverter.ToUInt64(_from, 24);
        return _value;
    }

    public static Digest256 operator ^(Digest256 l, Digest256 r) {
        Digest256 _value = new Digest256();
        _value._core0 = l._core0 ^ r._core0;
        _value._core1 = l._core1 ^ r._core1;
        _value._core2 = l._core2 ^ r._core2;
        _value._core3 = l._core3 ^ r._core3;
        return _value;
    }

    /// <summary>
    /// Writes the words back with the same offsets and byte order as FromBytes, so on one machine
    /// FromBytes(x).ToBytes() returns the first 32 bytes of x.
    /// </summary>
    public byte[] ToBytes() {
        byte[] _to = new byte[32];
        Array.Copy(BitConverter.GetBytes(_core0), 0, _to, 0, 8);
        Array.Copy(BitConverter.GetBytes(_core1), 0, _to, 8, 8);
        Array.Copy(BitConverter.GetBytes(_core2), 0, _to, 16, 8);
        Array.Copy(BitConverter.GetBytes(_core3), 0, _to, 24, 8);
        return _to;
    }

    public static Digest256 CreateRandom() {
        byte[] bytes = new byte[32];
        buffer.GetBytes(bytes);
        return FromBytes(bytes);
    }

    public static bool operator ==(Digest256 l, Digest256 r) {
        return l._core0 == r._core0
            && l._core2 == r._core2
            && l._core1 == r._core1
            && l._core3 == r._core3;
    }

    public static bool operator !=(Digest256 l, Digest256 r) => !(l == r);

    /// <summary>
    /// One generator shared by every CreateRandom call.
    /// </summary>
    private static RandomNumberGenerator buffer = RandomNumberGenerator.Create();
}
