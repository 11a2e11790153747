/*
 * Checks the GLB writer and readers against hand-worked byte layouts: Save writes the header, the
 * JSON chunk and a buffer chunk filled by the callback, GetJson and GetBuffer read those chunks
 * back, and BufferView.AppendData places blocks at aligned offsets.
 */
using System;
using System.IO;
using System.Text;
using Alravex.eLiteMap.Storage.glTF;
using Xunit;

namespace Alravex.eLiteMap.Tests.Storage
{
    public class GlbTests
    {
        [Fact]
        public void PadsTheJsonChunkSoTheFileEndsOnAnEightByteBoundary()
        {
            var json = Encoding.UTF8.GetBytes("{\"asset\":{}}\n");
            var stream = new MemoryStream();

            GLB.Save(stream, json, 8, s => s.Write(new byte[] { 1, 2, 3, 4, 5, 6, 7, 8 }, 0, 8));

            var glb = stream.ToArray();
            // 28 header bytes + 13 json rounded to 16 + 8 buffer = 52, rounded to 56; the 4 extra
            // bytes go into the json chunk.
            Assert.Equal(56, glb.Length);
            Assert.Equal(0x46546C67u, BitConverter.ToUInt32(glb, 0));
            Assert.Equal(2u, BitConverter.ToUInt32(glb, 4));
            Assert.Equal(56u, BitConverter.ToUInt32(glb, 8));
            // The JSON chunk length is 20, which is the 13 bytes of JSON plus 7 padding bytes, and
            // the padding is spaces.
            Assert.Equal(20u, BitConverter.ToUInt32(glb, 12));
            Assert.Equal("{\"asset\":{}}\n       ", Encoding.UTF8.GetString(GLB.GetJson(glb).ToArray()));
            Assert.Equal(new byte[] { 1, 2, 3, 4, 5, 6, 7, 8 }, GLB.GetBuffer(glb).ToArray());
        }

        [Fact]
        public void PadsABufferOfOddLengthSoBothChunksStartOnAFourByteBoundary()
        {
            var json = Encoding.UTF8.GetBytes("{\"asset\":{}}\n");
            var stream = new MemoryStream();

            GLB.Save(stream, json, 2, s => s.Write(new byte[] { 1, 2 }, 0, 2));

            var glb = stream.ToArray();
            // Offset 12 holds the JSON chunk length, so a multiple of 4 puts the buffer chunk on a
            // four-byte boundary.
            Assert.Equal(0u, BitConverter.ToUInt32(glb, 12) % 4);
            // The two buffer bytes come back padded with zeros to 4.
            Assert.Equal(new byte[] { 1, 2, 0, 0 }, GLB.GetBuffer(glb).ToArray());
            Assert.Equal((uint)glb.Length, BitConverter.ToUInt32(glb, 8));
        }

        [Fact]
        public void RejectsAFileWithoutTheGltfMagic()
        {
            // Twenty-eight zero bytes carry no magic, and the read fails on the chunk type.
            var glb = new byte[28];

            Assert.Equal("Unexpected chunk type.", Assert.Throws<Exception>(() => GLB.GetJson(glb)).Message);
        }

        [Fact]
        public void BufferViewAlignsEachAppendedBlock()
        {
            var view = new BufferView(0, new Alravex.eLiteMap.Storage.glTF.Buffer(0), Target.ARRAY_BUFFER);

            Assert.Equal(0, view.AppendData(new byte[5], 4));
            // The second block starts at 5 rounded up to 8, and DataLength is 8 + 3 = 11 with no
            // trailing padding.
            Assert.Equal(8, view.AppendData(new byte[3], 4));
            Assert.Equal(11u, view.DataLength);
        }
    }
}
