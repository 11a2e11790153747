/*
 * Pairs a renderer with an integer priority. The constants set a fixed ranking, from
 * PinMarkerPriority, the largest at 1600000, down to BaseMapPriority at 5.
 */
using Alravex.eLiteMap.Drawing;
using Alravex.eLiteMap.Display;
using Alravex.eLiteMap.Rendering;

namespace ObriNo.CarryMap.Client.Desktop.Controls
{
    public class RendererInfo : IRenderer
    {
        public const int PinMarkerPriority = 1600000;
        public const int GPSPriority = 1500000;
        public const int MeasurePriority = 1400000;
        public const int EditPriority = 1300000;
        /// <summary>
        /// FHEditPriority and FreehandPriority sit between EditPriority and ArrowPriority, 5000 and
        /// 10000 below EditPriority.
        /// </summary>
        public const int FHEditPriority = 1295000;
        public const int FreehandPriority = 1290000;
        public const int ArrowPriority = 1280000;
        public const int LabelPriority = 1200000;
        public const int FlashPriority = 1100000;
        public const int TrackPriority = 1000000;

        public const int StartPriority = 10;
        public const int BaseMapPriority = 5;

        private readonly Renderer _renderer;
        private readonly int _priority;

        /// <summary>
        /// Leaves Renderer null and Priority 0, below even BaseMapPriority.
        /// </summary>
        public RendererInfo()
        {
        }

        public RendererInfo(Renderer renderer, int priority)
        {
            _renderer = renderer;
            _priority = priority;
        }

        public Renderer Renderer => _renderer;
        public int Priority => _priority;
    }
}
