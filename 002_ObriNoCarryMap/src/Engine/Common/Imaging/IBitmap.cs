using System.Threading.Tasks;

namespace ObriNo.CarryMap.Engine.Common.Imaging
{
    /// <summary>
    /// An image whose bytes are fetched on demand.
    /// </summary>
    public interface IBitmap
    {
        string Name { get; }

        int Width { get; }

        int Height { get; }

        string MimeType { get; }

        Task<byte[]> Data { get; }
    }
}
