using System;
using System.Runtime.InteropServices;
using Alravex.eLiteMap.Engine;
using eLiteMap.Shared.Engine;
using N = Core.Engine.Geodatabase.Native;

namespace Alravex.eLiteMap.Geodatabase
{
	/// <summary>Describes pixel data.</summary>
	public partial class PixelBlock
	{
        #region Fields

        private Geometry.Envelope _extent;

        private Raster _raster;

        #endregion

		/// <summary>Gets or sets the extent of the pixel block.</summary>
		public Geometry.Envelope Extent
		{
			get { return _extent; }
			set { _extent = value; }
		}

		/// <summary>Gets or sets the raster holding the pixel data.</summary>
		public Raster Raster
		{
			get { return _raster; }
			set { _raster = value; }
		}

		#region Miscellaneous

		/// <summary>
		/// Allocates a native buffer sized for the header plus pixel data, serializes this block
		/// into it, and returns the pointer; the receiver owns it from then on.
		/// </summary>
		internal IntPtr CreateNativeHandle()
		{
			// Calculate space necessary for pixel buffer.
			int numberOfBytes;

            // The header is 52 bytes: four 8-byte extent doubles, then five 4-byte integers, in
            // the same order FromNativeHandle reads them back.
            const int headerSize = 8 + // Extent
                                   8 + // Extent
                                   8 + // Extent
                                   8 + // Extent
                                   4 + // Width
                                   4 + // Height
                                   4 + // Band type
                                   4 + // Bits per band
                                   4; // Band count

			numberOfBytes = headerSize;

			// Counts samples, not pixels: for example, 3 bands over 256 by 256 pixels gives 196608
			// samples.
			int bands = Raster.PixelFormat.BandCount * Raster.Width * Raster.Height;

			// Band types not listed add no payload bytes, so only the header is allocated for
			// them.
			switch (Raster.PixelFormat.BandType)
			{
				case BandType.Int:
				case BandType.Float when Raster.PixelFormat.BitsPerBand == 32:
					// With 196608 Int32 or Single samples this adds 786432 bytes, for 786484 in
					// total.
					numberOfBytes += bands * 4;
					break;

				case BandType.Float when Raster.PixelFormat.BitsPerBand == 64:
					numberOfBytes += bands * 8;
					break;
			}
            
			// Allocate pixel buffer in the native environment.
			IntPtr result = N.NativeObject.Alloc(NativeRuntime.GetBridge(), numberOfBytes);

			// Write pixel block data to the native buffer.
			WriteTo(new UnsafeOutputStream(result));
            
			// Return pointer.
			return result;
		}

		#endregion

		#region Interoperability

		/// <summary>
		/// Reads a block written in the layout CreateNativeHandle produces, then frees the native
		/// buffer; the pointer must not be used after this returns.
		/// </summary>
		internal static PixelBlock FromNativeHandle(IntPtr nativePixelBlock)
		{
			// A zero pointer means there is no block, and nothing is freed.
			if (nativePixelBlock == IntPtr.Zero)
			{
				return null;
			}

			var pixelData = new UnsafeInputStream(nativePixelBlock);

			// The four extent doubles come first and must be read before the integer header
			// fields.
			double[] extent = pixelData.ReadDoubles(4);

			// Prepare result.
			var result = new PixelBlock();
			result.Extent = Geometry.Envelope.FromArray(extent, null);

			// Fill up header data.
			int pixelBlockWidth = pixelData.ReadInt32();
			int pixelBlockHeight = pixelData.ReadInt32();
			// Width and height are needed to build the raster, so they are read ahead of the pixel
			// format fields.
			result.Raster = new Raster(pixelBlockWidth, pixelBlockHeight);
			result.Raster.PixelFormat.BandType = (BandType) pixelData.ReadInt32();
			result.Raster.PixelFormat.BitsPerBand = pixelData.ReadInt32();
			result.Raster.PixelFormat.BandCount = pixelData.ReadInt32();

			// Samples to read are width times height times band count, matching the count used
			// when writing.
			int bands = pixelBlockWidth*pixelBlockHeight*result.Raster.PixelFormat.BandCount;

			// For band types not listed, no pixel data is read, yet the buffer is still freed
			// below.
			switch (result.Raster.PixelFormat.BandType)
			{
				case BandType.Int:
					result.Raster.Int32Pixels = pixelData.ReadInt32s(bands);
					break;

				case BandType.Float when result.Raster.PixelFormat.BitsPerBand == 32:
					result.Raster.SinglePixels = pixelData.ReadSingles(bands);
					break;

				case BandType.Float when result.Raster.PixelFormat.BitsPerBand == 64:
					result.Raster.DoublePixels = pixelData.ReadDoubles(bands);
					break;
			}

			// Free data
			N.NativeObject.Free(NativeRuntime.GetBridge(), nativePixelBlock);

			// Return pixel block.
			return result;
		}

		#endregion
	}

	/// <summary>Cursor to pixel blocks.</summary>
	public abstract class PixelBlockCursor : RefCountedNativeObject
	{
		#region Fields

		/// <summary>
		/// The interceptor wires native reset and move-next calls to the static callbacks below.
		/// </summary>
		private IntPtr _interceptor =
			DelegatePointerFactory.Create(
				Interceptors.Create()
					.AddMethod<ResetDelegate>(OnReset)
					.AddMethod<MoveNextDelegate>(OnMoveNext));

		#endregion

		#region COM callbacks

		/// <summary>
		/// ThisCall matches the native side invoking these as member functions on the object
		/// pointer.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.ThisCall)]
		private delegate void ResetDelegate(IntPtr /*void*/  pThis);
		[UnmanagedFunctionPointer(CallingConvention.ThisCall)]
		private delegate IntPtr MoveNextDelegate(IntPtr pThis);

		/// <summary>
		/// Exceptions must not escape into native code, so they are reported to the bridge instead.
		/// </summary>
		private static void OnReset(IntPtr /*void*/  pThis)
		{
			try
			{
				NativeHandles.GetGCHandle<PixelBlockCursor>(pThis).Reset();
			}
			catch (Exception e)
			{
				ExceptionReporter.Report(NativeRuntime.GetBridge(), e);
			}
		}

		/// <summary>
		/// Hands the native side a newly allocated block, or zero at the end of the sequence or on
		/// error.
		/// </summary>
		static IntPtr OnMoveNext(IntPtr pThis)
		{
			try
			{
				PixelBlock p = NativeHandles.GetGCHandle<PixelBlockCursor>(pThis).MoveNext();
				// Ownership of the buffer from CreateNativeHandle passes to the native caller.
				return null == p ? IntPtr.Zero : p.CreateNativeHandle();
			}
			catch (Exception e)
			{
				ExceptionReporter.Report(NativeRuntime.GetBridge(), e);
				// Zero doubles as the failure value, so the caller cannot tell an error from the
				// end of the sequence.
				return IntPtr.Zero;
			}
		}

		#endregion

        #region Constructor

        internal PixelBlockCursor(IntPtr p):base(p)
        {
        }

        #endregion

        /// <summary>The constructor to be used by the implementations of the interface.</summary>
        /// <param name="filter">The filter to use when looking for the matching cells.</param>
        /// <param name="dataset">The dataset to search.</param>
        protected PixelBlockCursor(RasterFilter filter, RasterDataset dataset)
            : base(IntPtr.Zero)
        {
            Construct(filter, dataset);
        }

        /// <summary>
        /// Registers this managed cursor with the native engine so that native iteration calls back
        /// into MoveNext and Reset.
        /// </summary>
        private void Construct(RasterFilter filter, RasterDataset dataset)
        {
            // The handle is weak, so the native side does not keep this object alive; the caller
            // must hold a reference while the cursor is in use.
            IntPtr handle = GcHandleAllocator.Allocate(this, _interceptor, GCHandleType.Weak);

            if (filter != null)
            {
                // The native filter is built in the dataset's spatial reference and released once
                // the native cursor has been created.
                using (NativeObject nativeFilter = filter.CreateNativeObjectHandle(dataset.SpatialReference))
                {
                    SetNativePointer(N.Geodatabase.CreatePixelBlockCursor(NativeRuntime.GetBridge(), handle, nativeFilter, dataset));
                }
            }
            else
            {
                SetNativePointer(N.Geodatabase.CreatePixelBlockCursor(NativeRuntime.GetBridge(), handle, null, dataset));
            }
        }

        /// <summary>
        /// Takes the handle of the native cursor created for this managed one.
        /// </summary>
        private void SetNativePointer(IntPtr handle)
        {
            Handle = handle;
        }

        #region Methods

        /// <summary>
        /// Obtains the next pixel block and advances to the next position in the pixel blocks.
        /// </summary>
        public abstract PixelBlock MoveNext();

        /// <summary>
        /// Resets the state of a pixel block cursor to make it refetch the result set from the database.
        /// </summary>
        public abstract void Reset();

        /// <summary>
        /// Creates a <see cref="PixelBlockCursor" /> from a native pointer.
        /// </summary>
        /// <returns>The new object using the native pointer or null if the native pointer is null.</returns>
        /// <remarks>Up-casts to a specific dynamic type if appropriate.</remarks>
        internal static PixelBlockCursor FromNativeHandle(IntPtr swigCPtr)
        {
            // A native pointer of the managed-implemented cursor type maps back to its existing
            // managed object; any other type is wrapped in a new NativePixelBlockCursor.
            return IntPtr.Zero == swigCPtr
                ? null
                : (N.Geodatabase.TypeIdentityGet(NativeRuntime.GetBridge(), swigCPtr))
                  == N.Geodatabase.TypeIdentityPixelBlockCursor
                      ? HandleExtensions.ToObject(swigCPtr) as PixelBlockCursor
                      : new NativePixelBlockCursor(swigCPtr);
        }

        #endregion
	}
}
