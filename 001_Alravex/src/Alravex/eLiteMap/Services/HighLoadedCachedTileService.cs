using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Alravex.eLiteMap.Geodatabase;
using Alravex.eLiteMap.Geometry;
using Alravex.eLiteMap.Storage.CMF;

namespace Alravex.eLiteMap.Services {
    /// <summary>
    /// Represents a decorator for <see cref="TileMapService"/> to extend it with persistent file-based tile cache optimized for high-loaded queries.
    /// </summary>
    public class HighLoadedCachedTileService : TileMapService {
        /// <summary>
        /// This is one unit of parallel invalidation: a single extent applied to every level in
        /// Levels.
        /// </summary>
        public class InvalidateTask {
            private Envelope extent;
            private int[] levels;

            public Envelope Extent {
                get { return this.extent; }
                set { this.extent = value; }
            }

            public int[] Levels {
                get { return this.levels; }
                set { this.levels = value; }
            }
        }

        /// <summary>
        /// Initializes new instance of <see cref="HighLoadedCachedTileService"/> for specified base service, cache file path and block size.
        /// </summary>
        /// <param name="baseService">Base service instance.</param>
        /// <param name="path">Path to cache file.</param>
        /// <param name="requestBlockSize">Block size of writing queries in bytes.</param>
        public HighLoadedCachedTileService(TileMapService baseService, String path, Int32 requestBlockSize) : this(NativeCachedTileService_Create(baseService, path, requestBlockSize)) { }

        internal HighLoadedCachedTileService(IntPtr ptr) : base(ptr) { }

        /// <summary>
        /// Gets or sets the maximum cache tile lifetime for using cached tiles instead of loading from base service.
        /// </summary>
        public TimeSpan TileLifetime {
            get { return TimeSpan.FromSeconds(NativeHighLoadedCachedTileService_GetTileLifetime(this)); }
            // The value is stored as whole seconds. For example, setting 90.7 s reads back as 90
            // s.
            set { NativeHighLoadedCachedTileService_SetTileLifetime(this, (Int64)value.TotalSeconds); }
        }

        /// <summary>
        /// Invalidates cache tile for specified extent and level.
        /// </summary>
        /// <param name="extent">The extent to invalidate.</param>
        /// <param name="level">The level to invalidate.</param>
        public void Invalidate(Envelope extent, Int32 level) {
            // An empty extent returns before any clipping or native call.
            if (extent.Incorrect()) {
                return;
            }

            // Clipping to the service extent keeps the coordinates sent to the native call inside
            // the tiled area.
            extent = extent.Intersect(this.FullExtent);

            NativeHighLoadedCachedTileService_Invalidate(this, extent.XMin, extent.YMin, extent.XMax, extent.YMax, level);
        }


        /// <summary>
        /// Asynchronously invalidates cache tiles for specified invalidation tasks.
        /// </summary>
        /// <param name="tasks">Invalidation tasks.</param>
        /// <param name="threadCount">The thread count used for invalidation.</param>
        public Task InvalidateAsync(IEnumerable<InvalidateTask> tasks, Int32 threadCount) {
            return this.InvalidateAsync(tasks, threadCount, CancellationToken.None);
        }

        /// <summary>
        /// Asynchronously invalidates cache tiles for specified invalidation tasks.
        /// </summary>
        /// <param name="tasks">Invalidation tasks.</param>
        /// <param name="threadCount">The thread count used for invalidation.</param>
        /// <param name="cancellationToken">Token for cancellation the operation.</param>
        public async Task InvalidateAsync(IEnumerable<InvalidateTask> tasks, Int32 threadCount, CancellationToken cancellationToken) {
            // The work runs on a cloned native service, so the parallel invalidation does not
            // share this instance's handle. The clone is disposed once all batches finish.
            using (var service = new HighLoadedCachedTileService(NativeHighLoadedCachedTileService_Clone(this.Handle, EmbeddedArrayLoader.GetInt32(77)))) {
                // WhenAll(threadCount) consumes the lazily produced batch tasks with threadCount
                // as the thread count.
                await service.InvalidateAsync(tasks, cancellationToken).WhenAll(threadCount);

                // This keeps the clone reachable until the native calls have returned.
                GC.KeepAlive(service);
            }
        }

        /// <summary>
        /// Asynchronously shrinks the cache.
        /// </summary>
        /// <param name="tileLifetime">The maximum lifetime of tiles to keep.</param>
        /// <param name="maxSize">The maximum size of the cache in bytes.</param>
        /// <param name="maxFragmentationRatio">The maximum fragmentation ratio of the cache.</param>
        public Task ShrinkAsync(TimeSpan tileLifetime, Int64 maxSize, Double maxFragmentationRatio) {
            return this.ShrinkAsync(tileLifetime, maxSize, maxFragmentationRatio, CancellationToken.None);
        }

        /// <summary>
        /// Asynchronously shrinks the cache.
        /// </summary>
        /// <param name="tileLifetime">The maximum lifetime of tiles to keep.</param>
        /// <param name="maxSize">The maximum size of the cache in bytes.</param>
        /// <param name="maxFragmentationRatio">The maximum fragmentation ratio of the cache.</param>
        /// <param name="cancellationToken">Token for cancellation the operation.</param>
        public Task ShrinkAsync(TimeSpan tileLifetime, Int64 maxSize, Double maxFragmentationRatio, CancellationToken cancellationToken) {
            // The native context is released when cancellation is requested, which is how
            // cancellation reaches the native shrink.
            var context = ContextFactory.Create();

            cancellationToken.Register(() => ContextCleanup.Release(context));

            return Task.Run(() => {
                // Shrinking also runs on a clone, inside Task.Run, so the caller's thread is not
                // blocked.
                using (var service = new HighLoadedCachedTileService(NativeHighLoadedCachedTileService_Clone(this.Handle, EmbeddedArrayLoader.GetInt32(77)))) {
                    // The lifetime is passed as whole seconds, so any fraction is dropped.
                    NativeHighLoadedCachedTileService_Shrink(service, (Int64)tileLifetime.TotalSeconds, maxSize, maxFragmentationRatio, NativeHandleConverter.ToHandle(context));

                    GC.KeepAlive(service);
                }
            });
        }

        private IEnumerable<Task> InvalidateAsync(IEnumerable<InvalidateTask> tasks, CancellationToken cancellationToken) {
            // Each task is expanded to one snapped extent per level, then grouped by level so a
            // batch only ever holds a single level. Batches hold up to 10240 extents, and each
            // batch becomes one Task.Run.
            foreach (var group in tasks.SelectMany(this.SplitInvalidationTask).GroupBy(e => e.Key)) {
                foreach (var batch in group.Batch(10240)) {
                    // Cancellation is only checked between batches. A batch that is already
                    // running still sees the token inside InvalidateInternal.
                    if (cancellationToken.IsCancellationRequested) {
                        yield break;
                    }

                    yield return this.InvalidateAsync(batch.Select(e => e.Value), group.Key, cancellationToken);
                }
            }
        }

        private Task InvalidateAsync(IEnumerable<Envelope> extents, Int32 level, CancellationToken cancellationToken) {
            return Task.Run(() => {
                this.InvalidateInternal(extents, level, cancellationToken);
            });
        }

        private void InvalidateInternal(IEnumerable<Envelope> extents, Int32 level, CancellationToken cancellationToken) {
            // The batch's extents are united so overlapping snapped extents are not invalidated
            // twice.
            var extent = extents.Select(e => e.ToGeometry()).Union();

            // Every distinct vertex Y becomes a slice boundary. Slicing the union into horizontal
            // bands turns it into rectangle-like parts whose envelopes can be sent to Invalidate.
            var intervals = extent.GetPoints().Select(p => p.Y).OrderBy(y => y).Distinct().ToArray();

            var bounds = extent.Extent;

            // With fewer than two distinct Y values there are no bands, so nothing is invalidated.
            for (var i = 0; i < intervals.Length - 1 && !cancellationToken.IsCancellationRequested; ++i) {
                var quad = new Envelope(bounds.XMin, intervals[i], bounds.XMax, intervals[i + 1], bounds.SpatialReference);
                var clippedExtent = extent.Intersect(quad.ToGeometry());

                // Only polygon results are walked, part by part. A band that clips to any other
                // geometry type is skipped.
                if (clippedExtent != null && clippedExtent.Type == GeometryType.Polygon) {
                    foreach (var part in clippedExtent.Explode()) {
                        if (cancellationToken.IsCancellationRequested) {
                            return;
                        }

                        this.Invalidate(part.Extent, level);
                    }
                }
            }
        }

        private Envelope GetTileKeyExtent(Envelope extent, Int32 level) {
            extent = extent.Intersect(this.FullExtent);

            // Left and top are clamped to the origin because column and row indices are measured
            // from it. Space left of or above the origin has no tile keys.
            extent.XMin = Math.Max(extent.XMin, this.Origin.X);
            extent.YMax = Math.Min(extent.YMax, this.Origin.Y);

            // One key cell spans a block of InvalidatorDilution tiles, each tile being TileWidth
            // pixels at the level's resolution. Snapping to these cells makes nearby extents on
            // one level share exact bounds.
            var xSize = this.Levels[level].Resolution * this.TileWidth * this.InvalidatorDilution;
            var ySize = this.Levels[level].Resolution * this.TileHeight * this.InvalidatorDilution;

            // The check comes after the clamps, so an extent clamped to nothing also returns null.
            if (extent.Incorrect()) {
                return null;
            }

            // Columns round outward from the origin: floor on the left and ceiling on the right.
            // For example, xMin 250 and xMax 730 with xSize 200 give columns 1 to 4, which snaps
            // the extent to 200..800.
            var minCol = (Int32)Math.Floor((extent.XMin - this.Origin.X)/xSize);
            // Rows count downward from Origin.Y, so the bottom edge takes a ceiling and the top
            // edge a floor. Both round outward, so the snapped extent always covers the input.
            var minRow = (Int32)Math.Ceiling((this.Origin.Y - extent.YMin)/ySize);

            var maxCol = (Int32)Math.Ceiling((extent.XMax - this.Origin.X)/xSize);
            var maxRow = (Int32)Math.Floor((this.Origin.Y - extent.YMax)/ySize);

            var result = new Envelope(0, 0, 0, 0, null);
            result.XMin = this.Origin.X + xSize * minCol;
            result.YMin = this.Origin.Y - ySize * minRow;
            result.XMax = this.Origin.X + xSize * maxCol;
            result.YMax = this.Origin.Y - ySize * maxRow;

            return result;
        }

        /// <summary>
        /// The number of tiles along each side of an invalidation key cell.
        /// </summary>
        internal virtual Int32 InvalidatorDilution {
            get { return 1; }
        }

        internal override Int32 MaxConcurrency {
            get { return NativeHighLoadedCachedTileService_GetMaxConcurrency(this); }
        }

        /// <summary>
        /// Exports cached tiles to specified feature class.
        /// </summary>
        /// <param name="output">The output feature class.</param>
        /// <param name="fromDate">The date from which tiles are exported.</param>
        /// <param name="verbose">Whether to report progress.</param>
        public void Export(FeatureClass output, DateTime? fromDate, Boolean verbose) {
            this.Export(output, fromDate, verbose, CancellationToken.None);
        }

        /// <summary>
        /// Exports cached tiles to specified feature class.
        /// </summary>
        /// <param name="output">The output feature class.</param>
        /// <param name="fromDate">The date from which tiles are exported.</param>
        /// <param name="verbose">Whether to report progress.</param>
        /// <param name="cancellationToken">Token for cancellation the operation.</param>
        public void Export(FeatureClass output, DateTime? fromDate, Boolean verbose, CancellationToken cancellationToken) {
            var context = ContextFactory.Create();

            // This has the same cancellation path as ShrinkAsync. Export itself runs synchronously
            // on the calling thread.
            cancellationToken.Register(() => ContextCleanup.Release(context));

            NativeHighLoadedCachedTileService_Export(this, output, fromDate, verbose, context);
        }

        /// <summary>
        /// GetTileKeyExtent returns null when the clipped extent is empty; such a level has nothing
        /// to invalidate and is left out.
        /// </summary>
        private IEnumerable<KeyValuePair<Int32, Envelope>> SplitInvalidationTask(InvalidateTask task) {
            return task.Levels.Select(i => new KeyValuePair<Int32, Envelope>(i, this.GetTileKeyExtent(task.Extent, i))).Where(e => e.Value != null);
        }
    }
}
