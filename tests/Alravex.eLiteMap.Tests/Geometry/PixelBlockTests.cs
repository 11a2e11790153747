/*
 * Checks how a PixelBlock serializes: a 52-byte header holding the extent as four doubles and five
 * ints (width, height, band type, bits per band, band count), followed by the raster samples at
 * their own size.
 */
using System;
using System.Runtime.InteropServices;
using Alravex.eLiteMap.Geodatabase;
using eLiteMap.Shared.Engine;
using Xunit;

namespace Alravex.eLiteMap.Tests.Geometry
{
    public class PixelBlockTests
    {
        /// <summary>
        /// Builds a 2 by 1 single-band raster of the given sample type over the extent (1,2)-(3,4);
        /// fill supplies the samples.
        /// </summary>
        private static PixelBlock Block(BandType bandType, int bitsPerBand, Action<Raster> fill)
        {
            var raster = new Raster(2, 1);
            raster.PixelFormat.BandType = bandType;
            raster.PixelFormat.BitsPerBand = bitsPerBand;
            raster.PixelFormat.BandCount = 1;
            fill(raster);
            return new PixelBlock { Extent = new Alravex.eLiteMap.Geometry.Envelope(1, 2, 3, 4), Raster = raster };
        }

        [Fact]
        public void HeaderOf52BytesPrecedesTheSamples()
        {
            var block = Block(BandType.Int, 32, r => r.Int32Pixels = new[] { 7, 9 });
            // 64 bytes hold the 52-byte header plus two 4-byte samples, 60 bytes in all.
            var buffer = Marshal.AllocHGlobal(64);
            try
            {
                block.WriteTo(new UnsafeOutputStream(buffer));

                var read = new UnsafeInputStream(buffer);
                Assert.Equal(new[] { 1.0, 2.0, 3.0, 4.0 }, read.ReadDoubles(4));
                Assert.Equal(new[] { 2, 1, (int)BandType.Int, 32, 1 }, read.ReadInt32s(5));
                Assert.Equal(new[] { 7, 9 }, read.ReadInt32s(2));
                // Four doubles take 32 bytes and five ints 20, so the first sample starts at
                // offset 52.
                Assert.Equal(7, Marshal.ReadInt32(buffer, 52));
            }
            finally
            {
                Marshal.FreeHGlobal(buffer);
            }
        }

        [Fact]
        public void DoubleSamplesTakeEightBytesEach()
        {
            // Over a zero pointer the stream serves only for its BytesWritten count, which here
            // must reach 52 + 16 = 68.
            var size = new UnsafeOutputStream(IntPtr.Zero);

            Block(BandType.Float, 64, r => r.DoublePixels = new[] { 0.5, 1.5 }).WriteTo(size);

            Assert.Equal(52 + 2 * 8, size.BytesWritten);
        }
    }
}
