/*
 * Wraps a native dynamic-map vector tile service by passing the native runtime's creation result
 * to the TileMapService base.
 */
using Alravex.eLiteMap.Geometry;
using Alravex.eLiteMap.Carto;

namespace Alravex.eLiteMap.Services
{
    /// <summary>
    /// 動的地図のベクトルタイルサービス
    /// </summary>
    public class DynamicMapVectorTileService : TileMapService
    {
        /// <summary>
        /// Builds the service from a map, output DPI, tile size and the list of scales.
        /// </summary>
        public DynamicMapVectorTileService(Map map, int dpi, int tileSize, double[] scales)
            : base(NativeRuntime.GetInstance().Carto_TileMapService_CreateDynamicMapVectorTileService(map, dpi, tileSize, scales))
        {
        }

        /// <summary>
        /// Also passes a spatial reference and a tile origin, whose X and Y go to the native call
        /// as separate values.
        /// </summary>
        public DynamicMapVectorTileService(Map map, SpatialReference spref, Point origin, int dpi, int tileSize, double[] scales)
            : base(NativeRuntime.GetInstance().Carto_TileMapService_CreateDynamicMapVectorTileService2(map, spref, origin.X, origin.Y, dpi, tileSize, scales))
        {
        }
    }
}
