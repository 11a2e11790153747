namespace Alravex.eLiteMap.Common
{
    /// <summary>Hashing helpers of the engine.</summary>
    public static class Hash
    {
        /// <summary>Computes the hash of a string.</summary>
        /// <param name="value">String value</param>
        /// <returns>
        /// Hash bytes.
        /// </returns>
        public static byte[] ComputeHash(this string value)
        {
            // Extension method; the hash is computed natively and returned as bytes.
            return Marker032.Invoke(NativeRuntime.GetBridge(), value);
        }

        /// <summary>Computes the checksum of a byte array.</summary>
        /// <param name="bytes">Byte array.</param>
        /// <returns>
        /// 32-bit checksum.
        /// </returns>
        public static uint ComputeChecksum(this byte[] bytes)
        {
            // Extension method; returns the native 32-bit checksum.
            return Marker033.Invoke(NativeRuntime.GetBridge(), bytes);
        }
    }
}
