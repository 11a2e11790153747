/*
 * Checks how Color packs four channels into one int: R in the lowest byte, then G, B and A, each
 * argument masked to its low eight bits.
 */
using Alravex.eLiteMap.Drawing;
using Xunit;

namespace Alravex.eLiteMap.Tests.Drawing
{
    public class ColorTests
    {
        [Fact]
        public void PacksChannelsLowByteFirstAndMasksEachToEightBits()
        {
            var color = new Color(256, 0x12, -1, 0x80);

            // Here 256 masks to 0 and -1 to 0xFF, so from high to low the bytes are A 0x80, B
            // 0xFF, G 0x12, R 0x00.
            Assert.Equal(unchecked((int)0x80FF1200), color.Rgba);
            Assert.Equal((0, 0x12, 255, 0x80), (color.R, color.G, color.B, color.A));
            color.G = 0x1FF;
            Assert.Equal(unchecked((int)0x80FFFF00), color.Rgba);
            Assert.True(Color.Transparent.IsTransparent);
        }
    }
}
