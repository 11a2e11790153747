/*
 * Wraps a native tile map service: geometry, tile size and zoom levels are read through native
 * calls, and each tile request becomes a Task finished by a native completion callback. Tile
 * events pushed by the engine arrive through one static function pointer, which finds the managed
 * instance through a weak GC handle and raises OnTileRequested. Seeding clones the service, clips
 * the extent to FullExtent, and lists tile requests per level on the clone. Those requests run as
 * tasks, and one SeedContext shared by all of them adds up counts and checks for cancellation
 * before each request is made.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using System.Threading.Tasks;
using Alravex.eLiteMap.Geometry;
using Alravex.eLiteMap.Rendering;
using Alravex.eLiteMap.UI;
using eLiteMap.Shared.Engine;

namespace Alravex.eLiteMap.Services
{
	public class TileMapService : MapService
	{
		/// <summary>
		/// Native callback signature using the thiscall convention; its parameters match
		/// OnTileRequestedCore, with x, y and l giving the tile and the two pointers giving the
		/// tile bytes and the MIME type.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.ThisCall)]
		private delegate void TileCallback(IntPtr handle, int x, int y, int l, IntPtr tileHandle, IntPtr mimeType);

		public delegate void OnTileRequestedHandler(TileMapService sender, TileRequest request, MimeData tile);

		public struct Level
		{
			public int Id;

			public double Scale;

			public double Resolution;
		}

		/// <summary>
		/// Shared by every request task of one seed run. The counters are changed only under a lock
		/// on this instance, and cancellation latches: once a check fails, the |= keeps the flag
		/// true.
		/// </summary>
		internal class SeedContext
		{
			private ISeedProgressor _progressor;

			private long _tilesSeeded;

			private long _bytesSeeded;

			private CancellationToken _cancellationToken;

			private bool _cancallationRequested;

			public ISeedProgressor Progressor
			{
				get
				{
					return _progressor;
				}
				set
				{
					_progressor = value;
				}
			}

			public long TilesSeeded
			{
				get
				{
					return _tilesSeeded;
				}
				set
				{
					_tilesSeeded = value;
				}
			}

			public long BytesSeeded
			{
				get
				{
					return _bytesSeeded;
				}
				set
				{
					_bytesSeeded = value;
				}
			}

			public CancellationToken Cancellation
			{
				get
				{
					return _cancellationToken;
				}
				set
				{
					_cancellationToken = value;
				}
			}

			/// <summary>
			/// Takes a snapshot of the counters under the lock and asks the progressor whether to
			/// go on; without a progressor only the token is checked. Returns false once
			/// cancellation is latched.
			/// </summary>
			public bool ReportProgress(int l)
			{
				if (Progressor != null)
				{
					long tilesSeeded;
					long bytesSeeded;
					object syncObject;
					Monitor.Enter(syncObject = this);
					try
					{
						tilesSeeded = TilesSeeded;
						bytesSeeded = BytesSeeded;
					}
					finally
					{
						Monitor.Exit(syncObject);
					}
					// The progressor is called outside the lock, so tasks adding counts are not
					// blocked while it runs.
					_cancallationRequested |= !Progressor.Continue(l, tilesSeeded, bytesSeeded);
				}
				else
				{
					_cancallationRequested |= Cancellation.IsCancellationRequested;
				}
				return !_cancallationRequested;
			}

			/// <summary>
			/// Reports nothing when there is no progressor, so runs driven only by a token get no
			/// completion call.
			/// </summary>
			public void FinishSeed()
			{
				if (Progressor != null)
				{
					if (_cancallationRequested)
					{
						Progressor.Cancelled(TilesSeeded, BytesSeeded);
					}
					else
					{
						Progressor.Completed(TilesSeeded, BytesSeeded);
					}
				}
			}
		}

		/// <summary>
		/// Built once and shared by all instances; the engine passes back the handle made in the
		/// constructor, which identifies the instance.
		/// </summary>
		private static IntPtr _sNativeCallback = NativeHandles.CreateFunctionPointer(new TileCallback(OnTileRequestedCore)).Build();

		private IntPtr _onTileRequestedHandle;

		private IntPtr _tsHandle;

		private OnTileRequestedHandler _onTileRequested;

		private Level[] _levels;

		private object _syncRoot = new object();

		/// <summary>
		/// Uses the first point of the geometry returned by the engine.
		/// </summary>
		public Point Origin => TileMapService_GetOrigin(EliteMapInstance.eLiteMapInstance, this).ToPoints()[0];

		public int TileWidth => TileMapService_GetTileWidth(EliteMapInstance.eLiteMapInstance, this);

		public int TileHeight => TileMapService_GetTileHeight(EliteMapInstance.eLiteMapInstance, this);

		public Level[] Levels
		{
			get
			{
				object syncRoot = _syncRoot;
				lock (syncRoot)
				{
					// Filled lazily under _syncRoot. The first read queries the level count, for
					// example 3, then reads levels 0, 1 and 2; later reads return the cached array
					// without asking the engine again.
					return _levels ?? (_levels = Enumerable.Range(0, TileMapService_GetLevelCount(EliteMapInstance.eLiteMapInstance, this)).Select(GetLevel).ToArray());
				}
			}
		}

		public int Dpi => TileMapService_GetDpi(EliteMapInstance.eLiteMapInstance, this);

		private Level GetLevel(int i)
		{
			return new Level
			{
				Id = TileMapService_GetLevelId(EliteMapInstance.eLiteMapInstance, this, i),
				Scale = TileMapService_GetLevelScale(EliteMapInstance.eLiteMapInstance, this, i),
				Resolution = TileMapService_GetLevelResolution(EliteMapInstance.eLiteMapInstance, this, i)
			};
		}

		/// <summary>
		/// Lock-free add and remove: CompareExchange swaps in the combined delegate and retries if
		/// another thread changed the field between the read and the swap.
		/// </summary>
		public event OnTileRequestedHandler OnTileRequested
		{
			add
			{
				OnTileRequestedHandler onTileRequestedHandler = _onTileRequested;
				OnTileRequestedHandler onTileRequestedHandler2;
				do
				{
					onTileRequestedHandler2 = onTileRequestedHandler;
					onTileRequestedHandler = Interlocked.CompareExchange(ref _onTileRequested, (OnTileRequestedHandler)Delegate.Combine(onTileRequestedHandler2, value), onTileRequestedHandler);
				}
				while (onTileRequestedHandler != onTileRequestedHandler2);
			}
			remove
			{
				OnTileRequestedHandler onTileRequestedHandler = _onTileRequested;
				OnTileRequestedHandler onTileRequestedHandler2;
				do
				{
					onTileRequestedHandler2 = onTileRequestedHandler;
					onTileRequestedHandler = Interlocked.CompareExchange(ref _onTileRequested, (OnTileRequestedHandler)Delegate.Remove(onTileRequestedHandler2, value), onTileRequestedHandler);
				}
				while (onTileRequestedHandler != onTileRequestedHandler2);
			}
		}

		internal TileMapService(IntPtr handle)
			: base(handle)
		{
			// A weak handle, so the native registration does not keep this object alive.
			_tsHandle = NativeHandles.AllocateHandle(this, _sNativeCallback, GCHandleType.Weak);
			_onTileRequestedHandle = TileMapService_AttachOnTileRequested(EliteMapInstance.eLiteMapInstance, this, _tsHandle);
		}

		protected override bool OnDestroy(IntPtr handle)
		{
			// Detaches before the handle is freed, so the engine no longer routes callbacks
			// through a freed handle.
			TileMapService_DetachOnTileRequested(EliteMapInstance.eLiteMapInstance, handle, _onTileRequestedHandle);
			GCHandle.FromIntPtr(_tsHandle).Free();
			return base.OnDestroy(handle);
		}

		/// <summary>
		/// Exceptions are caught here and reported to the engine, so none propagate from this
		/// managed callback into the native caller.
		/// </summary>
		private static void OnTileRequestedCore(IntPtr p, int x, int y, int l, IntPtr pBuffer, IntPtr pMimeType)
		{
			try
			{
				byte[] array = pBuffer.ReadByteArray();
				string mimeType = pMimeType.ReadString();
				// Resolves the instance from the weak handle passed back by the engine.
				TileMapService tileMapService = NativeHandles.GetGCHandle<TileMapService>(p);
				OnTileRequestedHandler onTileRequested = tileMapService._onTileRequested;
				// With no subscribers the tile data is dropped.
				if (onTileRequested == null)
				{
					return;
				}
				onTileRequested(tileMapService, new TileRequest
				{
					Level = l,
					X = x,
					Y = y
				}, new MimeData
				{
					ContentType = mimeType,
					Data = array
				});
			}
			catch (Exception exception)
			{
				ExceptionReporter.Report(EliteMapInstance.eLiteMapInstance, exception);
			}
		}

		/// <summary>
		/// Takes level first, while the cancellable overload takes x, y, level; both pass x, y,
		/// level to RequestTileCore.
		/// </summary>
		public Task<MimeData> RequestTileAsync(int level, int x, int y)
		{
			return RequestTileCore(x, y, level, null);
		}

		public Task<MimeData> RequestTileAsync(int x, int y, int level, CancellationToken cancellationToken)
		{
			RefCountedNativeHandle context = ContextFactory.Create();
			// Cancelling the token cancels the native context; the registration is disposed when
			// the task ends, whatever its outcome.
			CancellationTokenRegistration registration = cancellationToken.Register(() => ContextCleanup.Cancel(context));
			Task<MimeData> task = RequestTileCore(x, y, level, context);
			task.ContinueWith(_ => registration.Dispose(), TaskContinuationOptions.ExecuteSynchronously);
			return task;
		}

		private Task<MimeData> RequestTileCore(int x, int y, int level, RefCountedNativeHandle context)
		{
			TaskCompletionSource<MimeData> tcs = new TaskCompletionSource<MimeData>();
			// Cancellation is checked before error. A blank or whitespace MIME type yields a null
			// result even when bytes were returned.
			TileMapService_RequestTile(EliteMapInstance.eLiteMapInstance, this, x, y, level, context, new NativeEngineBridge.EventCallbackState(delegate(byte[] data, string mimeType, Exception error, bool cancelled)
			{
				if (cancelled)
				{
					tcs.SetCanceled();
					return;
				}
				if (error != null)
				{
					tcs.SetException(error);
					return;
				}
				if (!string.IsNullOrWhiteSpace(mimeType))
				{
					tcs.SetResult(new MimeData
					{
						Data = data,
						ContentType = mimeType
					});
					return;
				}
				tcs.SetResult(null);
			}));
			return tcs.Task;
		}

		public TileMapService Split(int splitCount, bool compress)
		{
			return TileMapService_Split(EliteMapInstance.eLiteMapInstance, this, splitCount, compress).ToCreatedObject((IntPtr p) => p.ToTileMapService());
		}

		public ImageMapService ToImageService(double quality)
		{
			return TileMapService_ToImageService(EliteMapInstance.eLiteMapInstance, this, quality).ToCreatedObject((IntPtr p) => p.ToImageMapService());
		}

		public bool IsVector => TileMapService_IsVector(EliteMapInstance.eLiteMapInstance, this);

		protected override Renderer CreateRendererBase(MapView mapView)
		{
			return TileMapService_CreateRenderer(this, mapView, EmbeddedArrayLoader.GetDouble(20));
		}

		public Task SeedAsync(Envelope extent, int threadCount, int[] levels)
		{
			return SeedAsync(extent, threadCount, levels, CancellationToken.None);
		}

		public Task SeedAsync(Envelope extent, int threadCount, int[] levels, CancellationToken cancellationToken)
		{
			SeedContext seedContext = new SeedContext();
			seedContext.Cancellation = cancellationToken;
			SeedContext syncObj = seedContext;
			return SeedAsyncInternal(extent, threadCount, levels, syncObj);
		}

		public Task SeedAsync(Envelope extent, int threadCount, int[] levels, ISeedProgressor progressor)
		{
			SeedContext seedContext = new SeedContext();
			seedContext.Progressor = progressor;
			SeedContext syncObj = seedContext;
			return SeedAsyncInternal(extent, threadCount, levels, syncObj);
		}

		private async Task SeedAsyncInternal(Envelope extent, int threadCount, int[] levels, SeedContext syncObj)
		{
			// Works on a clone of the service, and every request below goes to the clone.
			using (TileMapService map = TileMapService_Clone(EliteMapInstance.eLiteMapInstance, Handle, EmbeddedArrayLoader.GetInt32(81)).ToTileMapService())
			{
				// Makes the rest run asynchronously, so the caller gets the task back first.
				await Task.Yield();
				// With no levels, the method returns before FinishSeed, so the progressor receives
				// neither Completed nor Cancelled.
				if (levels == null || levels.Length == 0)
				{
					return;
				}
				extent = extent.Project(SpatialReference, null);
				extent = extent.Intersect(FullExtent);
				// Requests are produced lazily, level by level, and each one only after
				// ReportProgress passes, so a cancellation stops requests that have not yet been
				// made.
				await TaskUtilities.WhenAll(levels.SelectMany((int l) => map.GetRequests(extent, l, syncObj)), threadCount);
				syncObj.FinishSeed();
				// Keeps the clone reachable until every request has finished.
				GC.KeepAlive(map);
			}
		}

		/// <summary>
		/// Counts grid cells that cover the clipped extent; Y grows downward from Origin.Y.
		/// Example: resolution 2, TileWidth 256, Precision 1 gives 512-unit cells; with Origin.X 0,
		/// XMin 1000 and XMax 2000, the first column is 1 and the loop stops at 4, giving 3
		/// columns. Rows are found the same way, and the product is scaled by Precision².
		/// </summary>
		public long CalculateEstimatedTileCount(Envelope extent, int level)
		{
			extent = extent.Project(SpatialReference, null);
			extent = extent.Intersect(FullExtent);
			Level level2 = Levels[level];
			double num = 1.0 * level2.Resolution * (double)TileWidth * (double)Precision;
			double num2 = 1.0 * level2.Resolution * (double)TileHeight * (double)Precision;
			long num3 = (long)((extent.XMin - Origin.X) / num);
			long num4 = (long)((Origin.Y - extent.YMax) / num2);
			long num6 = num4;
			while (extent.YMin < Origin.Y - num6 * num2)
			{
				num6++;
			}
			long num5 = num3;
			while (extent.XMax > Origin.X + num5 * num)
			{
				num5++;
			}
			return (num5 - num3) * (num6 - num4) * Precision * Precision;
		}

		internal virtual int MaxConcurrency => 1;

		/// <summary>
		/// The side of a grid cell in tiles; each cell counts as Precision² tiles.
		/// </summary>
		internal virtual int Precision => 1;

		/// <summary>
		/// Checks progress before each request task is created and stops the sequence at the first
		/// false.
		/// </summary>
		private IEnumerable<Task> GetRequests(Envelope extent, int l, SeedContext syncObj)
		{
			foreach (TileRequest request in GetRequests(extent, l))
			{
				if (!syncObj.ReportProgress(request.Level))
				{
					break;
				}
				yield return RequestTileAsyncInternal(request, syncObj);
			}
		}

		private async Task RequestTileAsyncInternal(TileRequest request, SeedContext syncObj)
		{
			MimeData data = await RequestTileAsync(request.Level, request.X, request.Y);
			// Only non-empty results are counted. Each one adds Precision² tiles and Precision²
			// times its byte length, since one request stands for a whole cell.
			if (data != null && data.ContentType != null && data.Data.Length != 0)
			{
				lock (syncObj)
				{
					syncObj.TilesSeeded += (long)Precision * Precision;
					syncObj.BytesSeeded += (long)Precision * Precision * data.Data.Length;
				}
			}
		}

		/// <summary>
		/// Lists one request per cell that covers the extent. X and Y are scaled by Precision, so
		/// each request names the top-left tile of its cell: with Precision 2, cell column 3 gives
		/// X 6. An extent that fails Incorrect yields nothing. The extent is projected here but not
		/// clipped to FullExtent.
		/// </summary>
		protected internal IEnumerable<TileRequest> GetRequests(Envelope extent, int l)
		{
			if (extent.Incorrect())
			{
				yield break;
			}
			extent = extent.Project(SpatialReference, null);
			Level level = Levels[l];
			double tileSpanX = level.Resolution * TileWidth * Precision;
			double tileSpanY = level.Resolution * TileHeight * Precision;
			int firstX = (int)((extent.XMin - Origin.X) / tileSpanX);
			int firstY = (int)((Origin.Y - extent.YMax) / tileSpanY);
			// Rows advance downward while the row's top edge is still above extent.YMin; columns
			// advance rightward while the left edge is still left of extent.XMax.
			for (int y = firstY; extent.YMin < Origin.Y - y * tileSpanY; y++)
			{
				for (int x = firstX; extent.XMax > Origin.X + x * tileSpanX; x++)
				{
					yield return new TileRequest
					{
						Level = l,
						X = x * Precision,
						Y = y * Precision
					};
				}
			}
		}

		/// <summary>
		/// Gives the bounds of one tile, ignoring Precision. Example: Origin (0, 0), TileWidth and
		/// TileHeight 256, resolution 1, x 2, y 1 gives X 512 to 768 and Y from -512 up to -256.
		/// </summary>
		public Envelope GetTileExtent(int level, int x, int y)
		{
			double resolution = Levels[level].Resolution;
			double num = (double)TileWidth * resolution;
			double num2 = (double)TileHeight * resolution;
			Envelope envelope = new Envelope(0.0, 0.0, 0.0, 0.0, null)
			{
				XMin = Origin.X + num * (double)x,
				XMax = Origin.X + num * (double)(x + 1),
				YMax = Origin.Y - num2 * (double)y,
				YMin = Origin.Y - num2 * (double)(y + 1)
			};
			envelope.SpatialReference = SpatialReference;
			return envelope;
		}
	}
}
