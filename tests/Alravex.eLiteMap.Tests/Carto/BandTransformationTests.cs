/*
 * Checks that a band transformation converts to and from the five-element object array the engine
 * uses, ordered band index, minimum, maximum, stretch, clip, and that a missing transformation is
 * coded through the band index.
 */
using Alravex.eLiteMap.Carto;
using Xunit;

namespace Alravex.eLiteMap.Tests.Carto
{
    public class BandTransformationTests
    {
        [Fact]
        public void MaskRoundTripsThroughTheEngineArray()
        {
            var mask = new BandTransformation { BandIndex = 2, Min = 0.5, Max = 200, Stretch = true, Clip = false };

            object[] array = BandTransformation.ToArray(mask);
            BandTransformation read = BandTransformation.FromArray(array);

            // Max is a double property, so the literal 200 comes back as 200.0; a boxed int 200
            // would not equal it.
            Assert.Equal(new object[] { 2, 0.5, 200.0, true, false }, array);
            Assert.Equal((2, 0.5, 200.0, true, false), (read.BandIndex, read.Min, read.Max, read.Stretch, read.Clip));
        }

        [Fact]
        public void NoMaskIsWrittenAsBandMinusOneAndAnyNegativeBandReadsAsNoMask()
        {
            Assert.Equal(-1, BandTransformation.ToArray(null)[0]);
            Assert.Null(BandTransformation.FromArray(BandTransformation.ToArray(null)));
            // Any negative band index yields null, whatever the other four values are, not just
            // the -1 that ToArray writes.
            Assert.Null(BandTransformation.FromArray(new object[] { -5, 1.0, 2.0, true, true }));
        }
    }
}
