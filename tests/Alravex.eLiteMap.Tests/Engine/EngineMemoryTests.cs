/*
 * Checks the engine memory helpers: values written with ToNativeObjects or ToNativeStrings read
 * back through ReadObjectArray or ReadStringArray, and a single string is sent as NUL-terminated
 * UTF-8.
 */
using System;
using System.Runtime.InteropServices;
using Xunit;

namespace Alravex.eLiteMap.Tests.Engine
{
    [Collection(StandInEngineCollection.Name)]
    public class EngineMemoryTests
    {
        [Fact]
        public void TaggedValuesCrossInEngineMemoryAndComeBackAsTheyWent()
        {
            var id = Guid.NewGuid();
            // Covers int, double, bool, null, a non-ASCII string, a Guid, a byte array and a long;
            // since Assert.Equal compares boxed values, 9L must come back as a long, not an int.
            var values = new object[] { 7, 2.5, true, null, "東京", id, new byte[] { 1, 2 }, 9L };

            IntPtr block = values.ToNativeObjects();

            Assert.Equal(values, block.ReadObjectArray());
        }

        [Fact]
        public void ADateFromTheEngineIsReadPastItsUtcByteAndTheNextValueStaysInStep()
        {
            var stream = new System.IO.MemoryStream();
            using (var writer = new System.IO.BinaryWriter(stream))
            {
                // BinaryWriter writes little-endian: a count of 2, then tag 9 with a UTC flag
                // byte, a two-byte year and five bytes for month through second, then tag 1 with
                // the int 42.
                writer.Write(2);
                writer.Write(9); writer.Write((byte)1); writer.Write((short)2026);
                writer.Write(new byte[] { 12, 14, 5, 6, 7 });
                writer.Write(1); writer.Write(42);
            }
            byte[] bytes = stream.ToArray();
            IntPtr block = NativeRuntime.GetInstance().AllocateMem(bytes.Length);
            Marshal.Copy(bytes, 0, block, bytes.Length);

            // If the UTC byte were not skipped, the second tag would be read one byte early and 42
            // would not come back.
            Assert.Equal(new object[] { new DateTime(2026, 12, 14, 5, 6, 7, DateTimeKind.Utc), 42 }, block.ReadObjectArray());
        }

        [Fact]
        public void StringArraysGiveNullElementsBackAsEmptyStrings()
        {
            IntPtr block = new[] { "a", null, "ü" }.ToNativeStrings();

            Assert.Equal(new[] { "a", "", "ü" }, block.ReadStringArray());
        }

        [Fact]
        public void AStringGoesToTheEngineNulTerminated()
        {
            IntPtr text = "Zürich".ToNativeString();
            try
            {
                // PtrToStringUTF8 reads up to the first zero byte, so a match confirms both the
                // UTF-8 bytes of ü and the terminator.
                Assert.Equal("Zürich", Marshal.PtrToStringUTF8(text));
            }
            finally
            {
                NativeRuntime.GetInstance().MemFree(text);
            }
        }
    }
}
