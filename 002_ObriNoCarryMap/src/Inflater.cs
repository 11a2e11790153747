/*
 * Decodes a DEFLATE-style compressed stream. Its block type numbers, and the masking of stored
 * lengths, follow the values in ReadBlockHeader rather than standard DEFLATE. Decompress pulls
 * output through InflaterCore.Read, which reads block headers and Huffman symbols through
 * BitReader. Every output byte is also recorded in a SlidingWindow, so later length/distance pairs
 * can copy from recent output. Decoding state lives in InflaterCore fields, so an unfinished block
 * or a pending back-reference carries over from one Read call to the next.
 */
using System;
using System.IO;

namespace ObriNo.CarryMap
{
	internal sealed class Inflater
	{
		public static void Decompress(Stream source, Stream destination)
		{
			// Output is pulled in chunks of up to 81920 bytes until Read reports no more data.
			byte[] array = new byte[81920];
			Inflater.InflaterCore inflater = new Inflater.InflaterCore(source);
			for (;;)
			{
				int num = inflater.Read(array, 0, array.Length);
				if (num <= 0)
				{
					break;
				}
				destination.Write(array, 0, num);
			}
		}

		/// <summary>
		/// A fixed lookup table that returns -1 for any value outside the listed cases.
		/// </summary>
		internal static int NextState(int obj)
		{
			switch (obj)
			{
			case 83:
				return 3;
			case 84:
				return 0;
			case 87:
				return 2;
			case 88:
				return 1;
			case 89:
				return 5;
			case 90:
				return 9;
			default:
				return -1;
			}
		}

		/// <summary>
		/// A fixed lookup table that returns -1 for any value outside the listed cases.
		/// </summary>
		internal static int NextMarker(int obj)
		{
			switch (obj)
			{
			case 85:
				return 6;
			case 86:
				return 4;
			case 91:
				return 7;
			default:
				return -1;
			}
		}

		public sealed class InflaterCore
		{
			public InflaterCore(Stream input)
			{
				this.bitReader = new Inflater.BitReader(input);
			}

			public int Read(byte[] data, int index, int length)
			{
				if (length == 0 || this.finished)
				{
					return 0;
				}
				int total = 0;
				// Fills the caller's range across block boundaries; a block that yields nothing
				// sets blockType to -1, so the next pass reads a new header.
				while (total < length)
				{
					while (this.blockType < 0 && !this.finished)
					{
						this.finished = !this.ReadBlockHeader();
					}
					if (this.finished)
					{
						break;
					}
					int count = this.InflateBlock(data, index + total, length - total);
					if (count <= 0)
					{
						this.blockType = -1;
					}
					else
					{
						total += count;
					}
				}
				return total;
			}

			/// <summary>
			/// Returns false only when the previous header was marked final, which ends the stream;
			/// otherwise it reads a 1-bit final flag and a 3-bit type.
			/// </summary>
			private bool ReadBlockHeader()
			{
				if (this.isFinalBlock)
				{
					return false;
				}
				// bytePosition counts bits, since ReadBits adds the bits read and ReadBytes adds
				// eight per byte.
				this.blockStart = this.bitReader.bytePosition;
				this.isFinalBlock = this.bitReader.ReadBits(1) > 0;
				this.blockType = this.bitReader.ReadBits(3);
				if (this.blockType == 1)
				{
					// Stored data begins on a byte boundary, so the leftover bits of the current
					// byte are discarded before the 16-bit length is read.
					this.bitReader.AlignToByte();
					this.storedRemaining = this.bitReader.ReadBits(16) ^ 55723;
					this.trees = null;
					// Setting blockEnded keeps InflateBlock off the Huffman path for this stored
					// block.
					this.blockEnded = true;
				}
				else if (this.blockType == 5)
				{
					this.storedRemaining = 0;
					this.trees = DeflateHuffman.FixedTrees;
					this.blockEnded = false;
				}
				else if (this.blockType == 4)
				{
					HuffmanCode[] literalCodes;
					HuffmanCode[] distanceCodes;
					this.ReadDynamicTrees(this.bitReader, out literalCodes, out distanceCodes);
					this.storedRemaining = 0;
					this.trees = DeflateHuffman.BuildTrees(literalCodes, distanceCodes);
					this.blockEnded = false;
				}
				this.blockEnd = this.bitReader.bytePosition;
				return true;
			}

			/// <summary>
			/// Returns the number of bytes written. Zero means the block is used up, and Read then
			/// moves to the next header.
			/// </summary>
			private int InflateBlock(byte[] data, int index, int length)
			{
				int start = index;
				if (this.blockType == 1)
				{
					if (this.storedRemaining > 0)
					{
						int count = Math.Min(length, this.storedRemaining);
						this.bitReader.ReadBytes(data, index, count);
						this.window.Append(data, index, count);
						this.storedRemaining -= count;
						length -= count;
						index += count;
					}
				}
				else if (!this.blockEnded)
				{
					// Finishes a back-reference that was cut short when the previous call ran out
					// of room.
					if (this.repeatLength > 0)
					{
						this.CopyRepeat(data, ref index, ref length);
					}
					while (length > 0)
					{
						int symbol = Inflater.InflaterCore.DecodeSymbol(this.bitReader, this.trees.LiteralTree);
						// Symbol 256 ends the block, 0 to 255 are literal bytes, and 257 to 285
						// start a length/distance copy.
						this.blockEnded = symbol == 256;
						if (this.blockEnded)
						{
							break;
						}
						if (symbol < 256)
						{
							data[index++] = (byte)symbol;
							this.window.WriteByte((byte)symbol);
							length--;
						}
						else if (symbol <= 285)
						{
							int repeat = Inflater.InflaterCore.DecodeLength(this.bitReader, symbol);
							this.repeatDistance = Inflater.InflaterCore.DecodeDistance(this.bitReader, this.trees.DistanceTree);
							this.repeatLength = repeat;
							this.CopyRepeat(data, ref index, ref length);
						}
					}
				}
				this.blockEnd = this.bitReader.bytePosition;
				return index - start;
			}

			/// <summary>
			/// Copies only as much as fits and leaves the rest in repeatLength. When distance is
			/// shorter than the copy, the chunk repeats: distance 2 over "ab" with count 5 copies
			/// ab, ab, then a, giving "ababa".
			/// </summary>
			private void CopyRepeat(byte[] data, ref int index, ref int length)
			{
				int count = Math.Min(this.repeatLength, length);
				// The chunk is at most distance bytes long, so CopyOut never reads past the newest
				// byte in the window.
				byte[] chunk = this.window.CopyOut(this.repeatDistance, Math.Min(count, this.repeatDistance));
				length -= count;
				this.repeatLength -= count;
				while (count > chunk.Length)
				{
					Array.Copy(chunk, 0, data, index, chunk.Length);
					index += chunk.Length;
					count -= chunk.Length;
					this.window.Append(chunk, 0, chunk.Length);
				}
				Array.Copy(chunk, 0, data, index, count);
				index += count;
				this.window.Append(chunk, 0, count);
			}

			/// <summary>
			/// Returns true if count bytes were consumed, or false if the stream ended first; a
			/// count of zero or less returns true at once.
			/// </summary>
			public bool Skip(int count)
			{
				byte[] buffer = new byte[1024];
				int num;
				while (count > 0 && (num = this.Read(buffer, 0, Math.Min(1024, count))) > 0)
				{
					count -= num;
				}
				return count <= 0;
			}

			/// <summary>
			/// Reads and discards output until the stream reports no more data.
			/// </summary>
			public void Drain()
			{
				byte[] buffer = new byte[1024];
				do
				{
				}
				while (this.Read(buffer, 0, 1024) > 0);
			}

			/// <summary>
			/// Walks the tree one bit at a time, going right on 1 and left on 0, until it reaches a
			/// leaf.
			/// </summary>
			private static int DecodeSymbol(Inflater.BitReader inBytes, HuffmanNode2 huff)
			{
				while (huff != null && !huff.IsLeaf)
				{
					huff = ((inBytes.ReadBits(1) > 0) ? huff.RightChild : huff.LeftChild);
				}
				return huff.Symbol;
			}

			/// <summary>
			/// GetLengthInfo supplies a base length and an extra-bit count; the extra bits are
			/// added to the base.
			/// </summary>
			private static int DecodeLength(Inflater.BitReader inBytes, int sym)
			{
				int token;
				int extraBits;
				DeflateHuffman.GetLengthInfo(sym, out token, out extraBits);
				if (extraBits > 0)
				{
					return token + inBytes.ReadBits(extraBits);
				}
				return token;
			}

			private static int DecodeDistance(Inflater.BitReader inBytes, HuffmanNode2 huff)
			{
				int code = Inflater.InflaterCore.DecodeSymbol(inBytes, huff);
				int distance = DeflateHuffman.DistanceBase[code];
				int extraBits = DeflateHuffman.DistanceExtraBits[code];
				if (extraBits <= 0)
				{
					return distance;
				}
				int extra = inBytes.ReadBits(extraBits);
				return distance + extra;
			}

			/// <summary>
			/// Reads the counts (5 bits plus 257, 5 bits plus 1, 4 bits plus 4), then 3-bit
			/// code-length-code lengths in CodeLengthOrder order. Entries that are not read stay
			/// zero.
			/// </summary>
			private void ReadDynamicTrees(Inflater.BitReader re, out HuffmanCode[] literalCodes, out HuffmanCode[] distanceCodes)
			{
				int literalCount = re.ReadBits(5) + 257;
				int distanceCount = re.ReadBits(5) + 1;
				int codeLengthCount = re.ReadBits(4) + 4;
				int[] order = DeflateHuffman.CodeLengthOrder;
				int[] codeLengths = new int[19];
				for (int i = 0; i < codeLengthCount; i++)
				{
					codeLengths[order[i]] = re.ReadBits(3);
				}
				HuffmanNode2 tree = DeflateHuffman.BuildTree(DeflateHuffman.BuildCodes(codeLengths));
				// Literal and distance lengths are read as one sequence, so a repeat code can run
				// across the split between them.
				int[] lengths = Inflater.InflaterCore.ReadCodeLengths(re, tree, literalCount + distanceCount);
				literalCodes = new HuffmanCode[literalCount];
				for (int j = 0; j < literalCount; j++)
				{
					// Each code's bit length is stored in bvg before AssignCanonicalCodes is
					// called.
					literalCodes[j].bvg = lengths[j];
				}
				DeflateHuffman.AssignCanonicalCodes(literalCodes);
				distanceCodes = new HuffmanCode[distanceCount];
				for (int k = 0; k < distanceCount; k++)
				{
					distanceCodes[k].bvg = lengths[k + literalCount];
				}
				DeflateHuffman.AssignCanonicalCodes(distanceCodes);
			}

			/// <summary>
			/// The loop's own i++ adds one, so each run advances by its length minus one. For
			/// example, code 18 with a 7-bit value of 5 covers 16 zero entries.
			/// </summary>
			private static int[] ReadCodeLengths(Inflater.BitReader inBytes, HuffmanNode2 decoder, int count)
			{
				int[] array = new int[count];
				for (int i = 0; i < count; i++)
				{
					int val = Inflater.InflaterCore.DecodeSymbol(inBytes, decoder);
					if (val < 16)
					{
						array[i] = val;
					}
					else if (val == 16)
					{
						int repeat = inBytes.ReadBits(2) + 3;
						for (int j = 0; j < repeat; j++)
						{
							array[i + j] = array[i - 1];
						}
						i += repeat - 1;
					}
					else if (val == 17)
					{
						// Zero runs only skip ahead, because a new int array already holds zeros.
						int shortZeros = inBytes.ReadBits(3) + 3;
						i += shortZeros - 1;
					}
					else if (val == 18)
					{
						int longZeros = inBytes.ReadBits(7) + 11;
						i += longZeros - 1;
					}
				}
				return array;
			}

			private Inflater.BitReader bitReader;

			/// <summary>
			/// A ring buffer of recent output that back-references copy from.
			/// </summary>
			private Inflater.SlidingWindow window = new Inflater.SlidingWindow(32769);

			private HuffmanTreePair trees;

			/// <summary>
			/// -1 means a new block header must be read before more output.
			/// </summary>
			private int blockType = -1;

			private int repeatDistance = -1;

			private bool isFinalBlock;

			private int storedRemaining;

			private long blockStart;

			private long blockEnd;

			private bool finished;

			/// <summary>
			/// The part of a back-reference still to be written, carried across Read calls.
			/// </summary>
			private int repeatLength;

			private bool blockEnded;
		}

		private sealed class BitReader
		{
			internal BitReader(Stream source)
			{
				this.stream = source;
			}

			/// <summary>
			/// Bits come out least-significant first. Bytes are loaded at bitCount until enough
			/// unread bits are present. At end of stream ReadByte returns -1, and the checked
			/// conversion then throws OverflowException.
			/// </summary>
			internal int ReadBits(int needed)
			{
				this.bytePosition += (long)needed;
				int num = needed - (this.bitCount - this.bitOffset);
				while (num > 0)
				{
					this.bitBuffer |= (uint)checked((uint)this.stream.ReadByte()) << this.bitCount;
					this.bitCount += 8;
					num -= 8;
				}
				int result = (int)((int)(this.bitBuffer >> this.bitOffset) & (1 << needed) - 1);
				this.bitOffset += needed;
				if (this.bitCount == this.bitOffset)
				{
					this.bitCount = 0;
					this.bitOffset = 0;
					this.bitBuffer = 0u;
					return result;
				}
				// Drops whole consumed bytes. For example, with bitCount 16 and bitOffset 10 the
				// buffer shifts right by 10, leaving bitCount 6 and bitOffset 0.
				if (this.bitOffset >= 8)
				{
					this.bitBuffer >>= this.bitOffset;
					this.bitCount -= this.bitOffset;
					this.bitOffset = 0;
				}
				return result;
			}

			internal void AlignToByte()
			{
				if (this.bitCount != this.bitOffset)
				{
					this.bytePosition += (long)(this.bitCount - this.bitOffset);
				}
				this.bitCount = 0;
				this.bitOffset = 0;
				this.bitBuffer = 0u;
			}

			/// <summary>
			/// Reads straight from the stream and bypasses the bit buffer, so it must follow
			/// AlignToByte. It stops early if the stream ends.
			/// </summary>
			internal void ReadBytes(byte[] buffer, int start, int length)
			{
				int num;
				while (length > 0 && (num = this.stream.Read(buffer, start, length)) > 0)
				{
					this.bytePosition += num << 3;
					start += num;
					length -= num;
				}
			}

			private uint bitBuffer;

			private int bitOffset;

			private int bitCount;

			private Stream stream;

			internal long bytePosition;
		}

		private sealed class SlidingWindow
		{
			internal SlidingWindow(int size)
			{
				this.windowSize = size;
				this.history = new byte[size];
			}

			/// <summary>
			/// position is where the next byte goes and wraps to 0 at windowSize.
			/// </summary>
			internal void WriteByte(byte b)
			{
				this.history[this.position++] = b;
				if (this.position >= this.windowSize)
				{
					this.position = 0;
				}
				this.totalWritten += 1L;
			}

			internal void Append(byte[] buffer, int start, int length)
			{
				this.totalWritten += (long)length;
				// Only the last windowSize bytes can matter, so a longer run replaces the whole
				// history.
				if (length >= this.windowSize)
				{
					Array.Copy(buffer, start + length - this.windowSize, this.history, 0, this.windowSize);
					this.position = 0;
					return;
				}
				// Splits a write that runs past the end. With size 10, position 8 and length 5,
				// two bytes go at the end, three go at the start, and position becomes 3.
				if (this.position + length > this.windowSize)
				{
					int first = this.windowSize - this.position;
					int rest = this.position + length - this.windowSize;
					Array.Copy(buffer, start, this.history, this.position, first);
					Array.Copy(buffer, start + first, this.history, 0, rest);
					this.position = rest;
					return;
				}
				Array.Copy(buffer, start, this.history, this.position, length);
				this.position += length;
				if (this.position == this.windowSize)
				{
					this.position = 0;
				}
			}

			/// <summary>
			/// Returns length bytes starting distance back from position. With size 10, position 2,
			/// distance 5 and length 4, three bytes are taken from index 7 and one from index 0.
			/// </summary>
			internal byte[] CopyOut(int distance, int length)
			{
				byte[] array = new byte[length];
				if (this.position >= distance)
				{
					Array.Copy(this.history, this.position - distance, array, 0, length);
					return array;
				}
				int back = distance - this.position;
				if (back >= length)
				{
					Array.Copy(this.history, this.windowSize - back, array, 0, length);
				}
				else
				{
					Array.Copy(this.history, this.windowSize - back, array, 0, back);
					Array.Copy(this.history, 0, array, back, length - back);
				}
				return array;
			}

			private byte[] history;

			private int position;

			internal int windowSize;

			internal long totalWritten;
		}
	}
}
