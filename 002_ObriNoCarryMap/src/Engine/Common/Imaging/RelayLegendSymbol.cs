/*
 * An IBitmap whose byte data is fetched on first demand through a supplied delegate and then kept,
 * so later reads return the cached array without calling the delegate again.
 */
using System;
using System.Threading.Tasks;
 
namespace ObriNo.CarryMap.Engine.Common.Imaging
{
    public class RelayLegendSymbol : IBitmap
    {
        private readonly string scale;
        private readonly int fatorResolucao;
        private readonly int display;
        private readonly string resolucao;
        private readonly Func<Task<byte[]>> dataGetter;
        private byte[] data;
        public string Name { get; }
        public int Width { get; }
        public int Height { get; }
        public string MimeType { get; }
        public Task<byte[]> Data
        {
            // Until a fetch has stored data, each read starts a new fetch; after one completes,
            // the stored array is wrapped in an already completed task.
            get { return data == null ? DataAsync() : Task.FromResult(data); }
        }
        private async Task<byte[]> DataAsync()
        {
            // ConfigureAwait(false) lets the continuation run without returning to the caller's
            // synchronization context.
            var data = await dataGetter().ConfigureAwait(false);
            this.data = data;
            return data;
        }
    }
}
