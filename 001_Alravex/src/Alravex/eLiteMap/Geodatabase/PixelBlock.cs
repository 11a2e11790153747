using System;

namespace Alravex.eLiteMap.Geodatabase
{
	/// <summary>Describes pixel data.</summary>
	public partial class PixelBlock
	{
		/// <summary>
		/// Writes the block in the layout FromNativeHandle reads: the four extent doubles, then
		/// width, height, band type, bits per band and band count, then the samples of the band
		/// types CreateNativeHandle sizes.
		/// </summary>
		internal void WriteTo(UnsafeOutputStream stream)
		{
			stream.Write(Extent.XMin);
			stream.Write(Extent.YMin);
			stream.Write(Extent.XMax);
			stream.Write(Extent.YMax);

			stream.Write(Raster.Width);
			stream.Write(Raster.Height);
			stream.Write((int)Raster.PixelFormat.BandType);
			stream.Write(Raster.PixelFormat.BitsPerBand);
			stream.Write(Raster.PixelFormat.BandCount);

			switch (Raster.PixelFormat.BandType)
			{
				case BandType.Int:
					stream.Write(Raster.Int32Pixels);
					break;

				case BandType.Float when Raster.PixelFormat.BitsPerBand == 32:
					// The stream writes 4-byte integers; each single goes as its bit pattern.
					foreach (var sample in Raster.SinglePixels)
						stream.Write(BitConverter.ToInt32(BitConverter.GetBytes(sample), 0));
					break;

				case BandType.Float when Raster.PixelFormat.BitsPerBand == 64:
					stream.Write(Raster.DoublePixels);
					break;
			}
		}
	}
}
