/*
 * Wraps a native terrain tile service built from a raster dataset and a tile URL template, and
 * exposes its layer JSON, fetched from native code on every read.
 */
namespace Alravex.eLiteMap.Services
{
	using Alravex.eLiteMap.Engine;
	using Alravex.eLiteMap.Geodatabase;
	using System;

	public class CesiumTerrainService : TileMapService
	{
		public CesiumTerrainService(RasterDataset dataset, string tilesUrlTemplate)
			: this(Functions.CesiumTerrainService_Create(dataset, tilesUrlTemplate))
		{

		}

		internal CesiumTerrainService(IntPtr nativeObject)
			: base(nativeObject)
		{

		}

		public string LayerJson
		{
			get
			{
				return Functions.CesiumTerrainService_getLayerJson(this);
			}
		}
	}
}
