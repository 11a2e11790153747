/*
 * Checks that Digest256 keeps the 32 bytes it is built from, that XOR with a key is its own
 * inverse, and that equality compares all four 8-byte words.
 */
using System.Linq;
using Xunit;

namespace Alravex.eLiteMap.Tests.Engine
{
    public class Digest256Tests
    {
        [Fact]
        public void RoundTripsItsBytesAndMixingTwiceWithOneKeyRestoresTheValue()
        {
            byte[] bytes = Enumerable.Range(1, 32).Select(i => (byte)i).ToArray();
            Digest256 value = Digest256.FromBytes(bytes);
            Digest256 key = Digest256.CreateRandom();

            Assert.Equal(bytes, value.ToBytes());
            Assert.True(((value ^ key) ^ key) == value);
            Assert.True((value ^ key) != value);
        }

        [Fact]
        public void DiffersWhenAnyOfTheFourWordsDiffers()
        {
            byte[] bytes = new byte[32];
            Digest256 value = Digest256.FromBytes(bytes);

            for (int word = 0; word < 4; word++)
            {
                byte[] other = new byte[32];
                // Sets the last byte of word 0, 1, 2 or 3 (offsets 7, 15, 23, 31), so each pass
                // changes exactly one word against the zero-filled value.
                other[word * 8 + 7] = 1;
                Assert.False(Digest256.FromBytes(other) == value);
            }
        }
    }
}
