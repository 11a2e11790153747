/*
 * Wraps a native raster section that accepts bitmap pixel blocks and tile layout settings, and can
 * derive another level from its content into the same writer.
 */
namespace Alravex.eLiteMap.Storage.CMF
{
	using System;
	using Alravex.eLiteMap.Engine;
	using Alravex.eLiteMap.Drawing;
	using Alravex.eLiteMap.Geometry;
	using Alravex.eLiteMap.Sys;

	public class RasterSection : Section
	{
		internal RasterSection(IntPtr nativeInstance)
			: base(nativeInstance)
		{
		}

		public void AddPixelBlock(Bitmap bitmap)
		{
			Functions.RasterSection_AddPixelBlock(this, bitmap);
		}

		public RasterSection GenerateNextLevel(FileWriter fileWriter, string sectionName, double ratio = 2.0)
		{
			// The new native section is built from this one using the given ratio, which defaults
			// to 2.0.
			var section = new RasterSection(Functions.RasterSection_GenerateNextLevel(this, fileWriter, sectionName, ratio));
			// Makes the new section the writer's active one. If this section was the active one,
			// it is disposed here, so only the returned section should be used after this call.
			fileWriter.SetActiveSection(section);
			return section;
		}

		public int Quality
		{
			get { return Functions.RasterSection_GetQuality(this); }
			internal set { Functions.RasterSection_SetQuality(this, value); }
		}

		public void SetTileCount(uint x, uint y)
		{
			Functions.RasterSection_SetTileCount(this, x, y);
		}

		public void SetTileSize(uint x, uint y)
		{
			Functions.RasterSection_SetTileSize(this, x, y);
		}
	}
}
