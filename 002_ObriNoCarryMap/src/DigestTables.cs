/*
 * Declares a static uint array and a private struct grouping pending bytes, a uint length and two
 * uint arrays.
 */
namespace ObriNo.CarryMap
{
    internal static class DigestTables
    {
        private static uint[] roundConstants;

        private struct DigestBuffer
        {
            public byte[] pendingBytes;
            public uint totalLength;
            public uint[] stateWords;
            public uint[] schedule;
        }
    }
}
