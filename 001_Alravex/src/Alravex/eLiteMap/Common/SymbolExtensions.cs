using Alravex.eLiteMap.Display;
using Alravex.eLiteMap.Geometry;
using System.IO;
using System.Threading.Tasks;

namespace Alravex.eLiteMap.Common
{
    public static class SymbolExtensions
    {
        public static Task<byte[]> ToPngData(this Symbol symbol, int width, int height)
        {
            return Task.Run(() =>
            {
                using (var ms = new MemoryStream())
                {
                    // Runs on a pool thread; the thumbnail is drawn at 80 dpi as a polygon symbol.
                    symbol.GetThumbnail(width, height, 80, GeometryType.Polygon).SaveTo(ms, Drawing.ImageFormat.Png, 10);
                    return ms.ToArray();
                }
            });
        }
    }
}
