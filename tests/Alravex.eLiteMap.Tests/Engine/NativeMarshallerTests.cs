/*
 * Checks the pointer and collection helpers: ReadPoints takes consecutive X, Y double pairs,
 * ReadInt32sWide reads 64-bit slots and keeps each low 32 bits, and dictionaries split into keys
 * and values or flatten to alternating key, value entries in enumeration order.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Xunit;

namespace Alravex.eLiteMap.Tests.Engine
{
    public class NativeMarshallerTests
    {
        [Fact]
        public void ReadsPointsAsXyDoublePairsAndWideIntsByTheirLowWords()
        {
            IntPtr buffer = Marshal.AllocHGlobal(32);
            try
            {
                Marshal.Copy(new[] { 1.5, -2.0, 3.0, 4.25 }, 0, buffer, 4);
                var points = buffer.ReadPoints(2);
                Assert.Equal((1.5, -2.0), (points[0].X, points[0].Y));
                Assert.Equal((3.0, 4.25), (points[1].X, points[1].Y));

                // 0x100000007 has low word 7 and high word 1, so reading 7 shows the high word is
                // dropped; -1L has low word 0xFFFFFFFF, read as -1.
                Marshal.Copy(new[] { 0x100000007L, -1L }, 0, buffer, 2);
                Assert.Equal(new[] { 7, -1 }, buffer.ReadInt32sWide(2));
            }
            finally
            {
                Marshal.FreeHGlobal(buffer);
            }
            // A zero pointer gives null rather than an empty array.
            Assert.Null(IntPtr.Zero.ReadPoints(2));
        }

        [Fact]
        public void SplitsAndFlattensPairsInOneOrder()
        {
            var dictionary = new Dictionary<string, object> { ["a"] = 1, ["b"] = "x" };

            dictionary.SplitDictionary(out string[] keys, out object[] values);

            Assert.Equal(new[] { "a", "b" }, keys);
            Assert.Equal(new object[] { 1, "x" }, values);
            Assert.Equal(new object[] { "a", 1, "b", "x" }, dictionary.ToKeyValueObjects());
            // A null sequence flattens to an empty array instead of throwing.
            Assert.Empty(((IEnumerable<KeyValuePair<string, int>>)null).ToKeyValueObjects());
        }
    }
}
