/*
 * Checks that SqlSpecialCharacters converts to a 16-byte block holding its six characters as
 * single bytes in constructor order, zero-filled after them, and that such a block reads back into
 * the same properties.
 */
using Alravex.eLiteMap.Geodatabase;
using Xunit;

namespace Alravex.eLiteMap.Tests.Geometry
{
    public class SqlSpecialCharactersTests
    {
        [Fact]
        public void CharactersTakeTheFirstSixOfSixteenSlots()
        {
            var bytes = new SqlSpecialCharacters('[', ']', '*', '?', '\\', '/').ToBytes();

            Assert.Equal(16, bytes.Length);
            Assert.Equal(new byte[] { (byte)'[', (byte)']', (byte)'*', (byte)'?', (byte)'\\', (byte)'/' }, bytes[..6]);
            Assert.All(bytes[6..], b => Assert.Equal(0, b));
        }

        [Fact]
        public void BytesFromTheEngineAreReadInTheSameSlots()
        {
            // Round-tripping Default through ToBytes must leave each character in its own slot,
            // with a zero byte read back as the '\0' escape prefix.
            var characters = new SqlSpecialCharacters(SqlSpecialCharacters.Default.ToBytes());

            Assert.Equal('"', characters.IdentifierPrefix);
            Assert.Equal('"', characters.IdentifierSuffix);
            Assert.Equal('%', characters.WildcardMultiple);
            Assert.Equal('_', characters.WildcardSingle);
            Assert.Equal('\0', characters.EscapeKeyPrefix);
        }
    }
}
