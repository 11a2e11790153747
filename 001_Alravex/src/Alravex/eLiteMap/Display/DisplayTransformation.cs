/*
 * Wraps a native display transformation that maps between map and device coordinates and forwards
 * the native object's change notifications to .NET events. Constructors build the native object
 * first and then set the spatial reference, device rectangle and visible extent in that order.
 * Every property read or write goes through the runtime bridge, so no values are cached on the
 * managed side. Each instance registers a GC handle with the native object so that OnNativeEvent
 * can find the managed instance again, and OnDestroy removes that registration before the object
 * goes away.
 */
using System;
using System.Runtime.InteropServices;
using Alravex.eLiteMap.Drawing;
using Alravex.eLiteMap.Engine;
using Alravex.eLiteMap.Geometry;

namespace Alravex.eLiteMap.Display
{
	public class DisplayTransformation : RefCountedNativeObject
	{
		public delegate void OnDeviceFrameChangedHandler(DisplayTransformation sender);

		public delegate void OnResolutionChangedHandler(DisplayTransformation sender);

		public delegate void OnRotationChangedHandler(DisplayTransformation sender);

		public delegate void OnUnitsChangedHandler(DisplayTransformation sender);

		public delegate void OnVisibleBoundsChangedHandler(DisplayTransformation sender);

		/// <summary>
		/// Native code calls this with the instance's GC handle and a numeric event code, which
		/// OnNativeEvent switches on.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.ThisCall)]
		private delegate void NativeEventCallback(IntPtr instance, int eventCode);

		/// <summary>
		/// Created once in the static constructor and shared by every instance when its GC handle
		/// is allocated.
		/// </summary>
		private static IntPtr callbackPointer;

		/// <summary>
		/// Registration returned by the bridge in the handle constructor; OnDestroy passes it back
		/// together with the native handle.
		/// </summary>
		private IntPtr callbackRegistration;

		private IntPtr selfHandle;

		public DisplayTransformation(double dpi, Units units)
			: this(fle.CreateHandleFromDoubleInt(NativeRuntime.GetBridge(), dpi, (int)units))
		{
		}

		/// <summary>
		/// When spref is null, the units come from EmbeddedArrayLoader.GetInt32(0) instead of the
		/// spatial reference.
		/// </summary>
		public DisplayTransformation(double dpi, SpatialReference spref)
			: this(dpi, (Units)((spref != null) ? (int)spref.Units : EmbeddedArrayLoader.GetInt32(0)))
		{
			this.SpatialReference = spref;
		}

		public DisplayTransformation(double dpi, SpatialReference spref, Rect deviceRect)
			: this(dpi, spref)
		{
			this.DeviceRect = deviceRect;
		}

		public DisplayTransformation(double dpi, SpatialReference spref, Rect deviceRect, Envelope extent)
			: this(dpi, spref, deviceRect)
		{
			// The extent goes through ciw.ProjectInPlace with spref before it is applied. This
			// needs the spatial reference, which the chained constructor has already set.
			ciw.ProjectInPlace(extent, spref, null);
			fli.SetVisibleExtent(this, extent);
		}

		internal DisplayTransformation(IntPtr handle)
			: base(handle)
		{
			// base(handle) has already run at this point, so `this` is bound to its native object
			// before the callback is registered with it.
			selfHandle = GcHandleAllocator.Allocate(this, callbackPointer, (GCHandleType)EmbeddedArrayLoader.GetInt32(0));
			callbackRegistration = flj.ReadHandleWithKey(NativeRuntime.GetBridge(), this, selfHandle);
		}

		internal static DisplayTransformation Create(IntPtr handle)
		{
			return new DisplayTransformation(handle);
		}

		protected override bool OnDestroy(IntPtr handle)
		{
			// The native registration is removed before the GC handle is freed. This stops native
			// code from calling OnNativeEvent with a handle that no longer resolves.
			flk.SetPairOfHandles(NativeRuntime.GetBridge(), handle, callbackRegistration);
			GcHandleReleaser.Release(selfHandle);
			return base.OnDestroy(handle);
		}

		/// <summary>
		/// Writes X, Y and scale in one call. The Position and Scale setters both route here, each
		/// passing the current value of the other.
		/// </summary>
		public void SetPosition(Point point, double scale)
		{
			fll.WriteVector3ToObject(NativeRuntime.GetBridge(), this, point.X, point.Y, scale);
		}

		public Point Position
		{
			get
			{
				return ddy.FromArray(flm.ReadDoubleArrayFromObject(NativeRuntime.GetBridge(), this));
			}
			set
			{
				flo.SetPosition(this, value, Scale);
			}
		}

		public void SetVisibleExtent(Envelope extent)
		{
			// The extent is projected into the current SpatialReference and then written as XMin,
			// YMin, XMax, YMax.
			ciw.ProjectInPlace(extent, this.SpatialReference, null);
			flq.WriteVector4ToObject(NativeRuntime.GetBridge(), this, extent.XMin, extent.YMin, extent.XMax, extent.YMax);
		}

		/// <summary>
		/// Reads four doubles back and tags the resulting envelope with the current
		/// SpatialReference.
		/// </summary>
		public Envelope FittedBounds => cqd.ToEnvelope(flr.ReadDoubleArray4FromObject(NativeRuntime.GetBridge(), this), this.SpatialReference);

		public Rect DeviceRect
		{
			get
			{
				return flt.FromArray(fls.ReadIntArrayFromObject(NativeRuntime.GetBridge(), this));
			}
			set
			{
				flu.WriteIntVector4ToObject(NativeRuntime.GetBridge(), this, value.XMin, value.YMin, value.XMax, value.YMax);
			}
		}

		public SpatialReference SpatialReference
		{
			get
			{
				IntPtr a = flv.ReadPointerFromObject(NativeRuntime.GetBridge(), this);
				// A zero native pointer means no spatial reference is set; otherwise each read
				// builds a new wrapper through the factory.
				if (a == IntPtr.Zero)
				{
					return null;
				}
				return SpatialReferenceFactory.Create(a);
			}
			set
			{
				flw.DisplayTransformationSetSpatialReference(NativeRuntime.GetBridge(), this, value);
			}
		}

		public double RefererenceScale
		{
			get
			{
				return flx.ReadScalarFromObject(NativeRuntime.GetBridge(), this);
			}
			set
			{
				fly.WriteScalarToObject(NativeRuntime.GetBridge(), this, value);
			}
		}

		public bool UseReferenceScale => flz.ReadFlagFromObject(NativeRuntime.GetBridge(), this);

		public double Scale
		{
			get
			{
				return fma.ReadMeasureFromObject(NativeRuntime.GetBridge(), this);
			}
			set
			{
				flo.SetPosition(this, Position, value);
			}
		}

		public double GeodesicScale => fmc.ReadLengthFromObject(NativeRuntime.GetBridge(), this);

		public double Rotation
		{
			get
			{
				return fmd.ReadAngleFromObject(NativeRuntime.GetBridge(), this);
			}
			set
			{
				fme.WriteAngleToObject(NativeRuntime.GetBridge(), this, value);
			}
		}

		public double Resolution
		{
			get
			{
				// Unlike the other properties, both accessors pass only the bridge and not this
				// instance.
				return fla.GetGlobalValue(NativeRuntime.GetBridge());
			}
			set
			{
				flb.SetGlobalValue(NativeRuntime.GetBridge(), value);
			}
		}

		public Point[] MapToDevice(Point[] points)
		{
			return egn.ToArray(fmf.TransformArrayOnObject(NativeRuntime.GetBridge(), this, egl.ToArray(points)));
		}

		public Envelope MapToDevice(Envelope envelope)
		{
			// The result is built with a null spatial reference, because device coordinates have
			// none.
			return cqd.ToEnvelope(fmg.ReadRectFromObject(NativeRuntime.GetBridge(), this, envelope.XMin, envelope.YMin, envelope.XMax, envelope.YMax), null);
		}

		public double MapToDevice(double distance)
		{
			return fmh.ReadRatioFromObject(NativeRuntime.GetBridge(), this, distance);
		}

		public Point[] DeviceToMap(Point[] points)
		{
			return egn.ToArray(fmi.ApplyMatrixToObject(NativeRuntime.GetBridge(), this, egl.ToArray(points)));
		}

		public Envelope DeviceToMap(Envelope envelope)
		{
			// The result also has a null spatial reference, so callers must attach one if they
			// need it.
			return cqd.ToEnvelope(fmj.ReadBoundsFromObject(NativeRuntime.GetBridge(), this, envelope.XMin, envelope.YMin, envelope.XMax, envelope.YMax), null);
		}

		public double DeviceToMap(double distance)
		{
			return fmk.ReadOffsetFromObject(NativeRuntime.GetBridge(), this, distance);
		}

		public bool VerticalFlip
		{
			get
			{
				return fml.ReadEnabledFromObject(NativeRuntime.GetBridge(), this);
			}
			set
			{
				fmm.WriteEnabledToObject(NativeRuntime.GetBridge(), this, value);
			}
		}

		public event OnDeviceFrameChangedHandler OnDeviceFrameChanged;

		public event OnResolutionChangedHandler OnResolutionChanged;

		public event OnRotationChangedHandler OnRotationChanged;

		public event OnUnitsChangedHandler OnUnitsChanged;

		public event OnVisibleBoundsChangedHandler OnVisibleBoundsChanged;

		private static void OnNativeEvent(IntPtr handle, int eventCode)
		{
			try
			{
				// Resolves the managed instance from the GC handle. If it resolves to null, every
				// case skips raising its event.
				DisplayTransformation displayTransformation = NativeHandles.GetGCHandle<DisplayTransformation>(handle);
				// Codes 0 to 4 select the device frame, resolution, rotation, units and visible
				// bounds events; for example, code 2 raises OnRotationChanged. Any other code is
				// ignored.
				switch (eventCode)
				{
				case 0:
					if (displayTransformation != null)
					{
						// The handler is copied to a local first, so it cannot become null between
						// the check and the invoke.
						OnDeviceFrameChangedHandler onDeviceFrameChangedHandler = displayTransformation.OnDeviceFrameChanged;
						if (onDeviceFrameChangedHandler != null)
						{
							fmn.Invoke(onDeviceFrameChangedHandler, displayTransformation);
						}
					}
					break;
				case 1:
					if (displayTransformation != null)
					{
						OnResolutionChangedHandler onResolutionChangedHandler = displayTransformation.OnResolutionChanged;
						if (onResolutionChangedHandler != null)
						{
							fmo.Invoke(onResolutionChangedHandler, displayTransformation);
						}
					}
					break;
				case 2:
					if (displayTransformation != null)
					{
						OnRotationChangedHandler onRotationChangedHandler = displayTransformation.OnRotationChanged;
						if (onRotationChangedHandler != null)
						{
							fmp.Invoke(onRotationChangedHandler, displayTransformation);
						}
					}
					break;
				case 3:
					if (displayTransformation != null)
					{
						OnUnitsChangedHandler onUnitsChangedHandler = displayTransformation.OnUnitsChanged;
						if (onUnitsChangedHandler != null)
						{
							fmq.Invoke(onUnitsChangedHandler, displayTransformation);
						}
					}
					break;
				case 4:
					if (displayTransformation != null)
					{
						OnVisibleBoundsChangedHandler onVisibleBoundsChangedHandler = displayTransformation.OnVisibleBoundsChanged;
						if (onVisibleBoundsChangedHandler != null)
						{
							fmr.Invoke(onVisibleBoundsChangedHandler, displayTransformation);
						}
					}
					break;
				}
			}
			catch (Exception ex)
			{
				// Exceptions are reported through the bridge rather than thrown back into the
				// native caller.
				ExceptionReporter.Report(NativeRuntime.GetBridge(), ex);
			}
		}

		static DisplayTransformation()
		{
			callbackPointer = DelegatePointerFactory.Create(NativeHandles.CreateFunctionPointer<NativeEventCallback>(new NativeEventCallback(OnNativeEvent)));
		}
	}
}
