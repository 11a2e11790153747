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
            var values = new object[] { 7, 2.5, true, null, "東京", id, new byte[] { 1, 2 }, 9L };

            IntPtr block = values.ToNativeObjects();

            Assert.Equal(values, block.ReadObjectArray());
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
                Assert.Equal("Zürich", Marshal.PtrToStringUTF8(text));
            }
            finally
            {
                NativeRuntime.GetInstance().MemFree(text);
            }
        }
    }
}
