/*
 * Managed wrapper around a native map view. The public constructor creates the native object, and
 * the private constructor registers a weak handle and a shared static callback so that native
 * events can find this instance again. Navigation methods forward coordinates, flags and an
 * animation length in whole milliseconds to the native side. Native events arrive through
 * OnNativeEvent, which turns event ids into the public events and compares the scale with the last
 * value reported. Init must run before Refresh does anything or scale changes are reported, and
 * OnDestroy undoes the registration made in the constructor.
 */
using Alravex.eLiteMap.Display;
using Alravex.eLiteMap.Engine;
using Alravex.eLiteMap.Geometry;
using Alravex.eLiteMap.Rendering;

using System;
using System.Runtime.InteropServices;

namespace Alravex.eLiteMap.UI {

    public partial class MapView : RefCountedNativeObject {

        /// <summary>
        /// Scale sent with the last OnScaleChanged. It starts at 0, so the first extent event after
        /// Init raises the event unless the scale is within tolerance of 0.
        /// </summary>
        private double _lastScale;
        /// <summary>
        /// Id returned by UI_Init_Agent. OnDestroy passes it back to UI_Destroy_Agent.
        /// </summary>
        private IntPtr this_id;
        /// <summary>
        /// Weak GC handle given to native code. Native callbacks map it back to this instance
        /// without keeping the view alive.
        /// </summary>
        private IntPtr storage_handle;
        private bool _initialized;

        private static double ScaleTolerance => EmbeddedArrayLoader.GetDouble(8);

        private static double DefaultAnimationTime => EmbeddedArrayLoader.GetDouble(9);

        private void CheckScaleChanged() {
            // Raises the event only when the scale moved by more than the tolerance. Smaller
            // changes leave _lastScale unchanged, so slow drift adds up until it crosses the
            // tolerance.
            if (IsInitialize && Math.Abs(_lastScale - Transformation.Scale) > ScaleTolerance) {
                RaiseScaleChanged();
            }
        }

        private void RaiseScaleChanged() {
            // Stored before invoking, so handlers that trigger another extent event see no
            // difference and do not raise the event again.
            _lastScale = Transformation.Scale;
            OnScaleChanged?.Invoke(this, _lastScale);
        }

        public MapView(Surface surface, bool interpolateTouches = true)
            : this(UI_Create(NativeRuntime.Instance, surface, interpolateTouches)) {
        }

        public bool IsInitialize {
            get { return _initialized; }
            private set { _initialized = value; }
        }

        /// <summary>
        /// Uses the native variant that takes explicit levels only when levels is non-null. The
        /// flag is set after the native call returns, so if that call throws, the view stays
        /// uninitialized.
        /// </summary>
        public void Init(Envelope extent, SpatialReference spatialReference, Units units, double[] levels = null) {
            if (levels != null) {
                UI_InitWithLevels(
                    NativeRuntime.Instance, this,
                    extent.XMin, extent.YMin, extent.XMax, extent.YMax,
                    spatialReference, (int)units, levels
                );
            } else {
                UI_InitWithoutLevels(
                    NativeRuntime.Instance, this,
                    extent.XMin, extent.YMin, extent.XMax, extent.YMax,
                    spatialReference, (int)units
                );
            }
            if (!IsInitialize) {
                IsInitialize = true;
            }
        }

        MapView(IntPtr handle) : base(handle) {
            // The handle must exist before UI_Init_Agent, because the agent receives it together
            // with the shared EventProxy.
            storage_handle = NativeHandles.AllocateHandle(this, EventProxy, GCHandleType.Weak);
            this_id = UI_Init_Agent(NativeRuntime.Instance, this, storage_handle);
        }

        /// <summary>
        /// Runs in reverse order of the constructor: the native agent is detached before its weak
        /// handle is released, so no callback can use a freed handle.
        /// </summary>
        protected override bool OnDestroy(IntPtr handle) {
            UI_Destroy_Agent(NativeRuntime.Instance, handle, this_id);
            GcHandleReleaser.Release(storage_handle);
            return base.OnDestroy(handle);
        }

        public void MoveTo(Envelope extent, bool animate) => MoveTo(extent, animate, TimeSpan.FromMilliseconds(DefaultAnimationTime));

        public void MoveTo(Envelope extent, bool animate, TimeSpan animationTime) {
            // If the current view position differs from the envelope's center, Expand is called
            // with that position before the bounds are read. The native call then receives the
            // adjusted XMin through YMax.
            if (!Transformation.Position.Equals(extent.CenterPoint)) {
                extent.Expand(Transformation.Position);
            }
            // The fractional milliseconds are truncated by the int cast; for example, 250.9 ms
            // becomes 250.
            UI_MoveToEnvelope(NativeRuntime.Instance, this, extent.XMin, extent.YMin, extent.XMax, extent.YMax, animate, (int)animationTime.TotalMilliseconds);
        }

        public void MoveTo(Point point, double scale, bool animate, bool geodesic = false)
            => MoveTo(point, scale, animate, geodesic, TimeSpan.FromMilliseconds(DefaultAnimationTime));

        public void MoveTo(Point point, double scale, bool animate, bool geodesic, TimeSpan animationTime) {
            UI_MoveToPoint(NativeRuntime.Instance, this, point.X, point.Y, scale, animate, geodesic, (int)animationTime.TotalMilliseconds);
        }

        public void MoveTo(Point point, double scale, double rotation, bool animate, bool geodesic = false) => MoveTo(point, scale, rotation, animate, geodesic, TimeSpan.FromMilliseconds(DefaultAnimationTime));

        public void MoveTo(Point point, double scale, double rotation, bool animate, bool geodesic, TimeSpan animationTime) {
            UI_MoveToPointRotation(NativeRuntime.Instance, this, point.X, point.Y, scale, rotation, animate, geodesic, (int)animationTime.TotalMilliseconds);
        }

        public void Zoom(double scaleRatio) => Zoom(scaleRatio, TimeSpan.FromMilliseconds(DefaultAnimationTime));

        public void Zoom(double scaleRatio, TimeSpan animationTime) {
            UI_ZoomAnimated(NativeRuntime.Instance, this, scaleRatio, (int)animationTime.TotalMilliseconds);
        }

        /// <summary>
        /// Zooms immediately around a device pixel, with no animation time.
        /// </summary>
        public void Zoom(int deviceX, int deviceY, double scaleRatio) {
            UI_Zoom(NativeRuntime.Instance, this, deviceX, deviceY, scaleRatio);
        }

        /// <summary>
        /// Starts a zoom that EndZoom finishes.
        /// </summary>
        public void BeginZoom(double scaleRatio) {
            UI_BeginZoom(NativeRuntime.Instance, this, scaleRatio);
        }

        public void EndZoom() {
            UI_EndZoom(NativeRuntime.Instance, this);
        }

        public void LevelZoom(int deviceX, int deviceY, bool zoomIn) {
            UI_LevelZoom(NativeRuntime.Instance, this, deviceX, deviceY, zoomIn);
        }

        public void MoveToX(double x, TimeSpan animationTime) {
            UI_MoveToX(NativeRuntime.Instance, this, x, (int)animationTime.TotalMilliseconds);
        }

        public void MoveToY(double y, TimeSpan animationTime) {
            UI_MoveToY(NativeRuntime.Instance, this, y, (int)animationTime.TotalMilliseconds);
        }

        public void MoveToScale(double scale, bool geodesic, TimeSpan animationTime) {
            UI_MoveToScale(NativeRuntime.Instance, this, scale, geodesic, (int)animationTime.TotalMilliseconds);
        }

        public void MoveToAngle(double angle, TimeSpan animationTime) {
            UI_MoveToAngle(NativeRuntime.Instance, this, angle, (int)animationTime.TotalMilliseconds);
        }

        /// <summary>
        /// Does nothing before Init, so early refresh requests are dropped rather than sent to an
        /// unset native view.
        /// </summary>
        public void Refresh() {
            if (!_initialized) return;
            UI_RefreshView(NativeRuntime.Instance, this);
        }

        /// <summary>
        /// Asks the native side twice: once to test for zero and once to wrap. Returns null when no
        /// frame transformation exists.
        /// </summary>
        public DisplayTransformation FrameTransformation => UI_FrameSync_GetFrameTransformation(NativeRuntime.Instance, this) != IntPtr.Zero ? DisplayTransformation.Create(UI_FrameSync_GetFrameTransformation(NativeRuntime.Instance, this)) : null;

        /// <summary>
        /// Every read wraps a fresh native pointer, so callers that need several values should keep
        /// one instance.
        /// </summary>
        public DisplayTransformation Transformation => DisplayTransformation.Create(UI_GetTransformation(NativeRuntime.Instance, this));

        public bool CheckFullExtent { get => UI_GetCheckFullExtent(NativeRuntime.Instance, this); set => UI_SetCheckFullExtent(NativeRuntime.Instance, this, value); }

        public void SetRotation(double angle, bool animate) {
            UI_SetRotation(NativeRuntime.Instance, this, angle, animate);
        }

        public TouchRecognizer TouchRecognizer { get => HandleExtensions.ToCreatedObject<TouchRecognizer>(UI_TouchRecognizer_Get(NativeRuntime.Instance, this), handle => new TouchRecognizer(handle)); }

        public event OnExtentChangedHandler OnExtentChanged;

        public event OnScaleChangedHandler OnScaleChanged;

        public event OnFrameSyncHandler OnFrameSync;

        public event OnDrawStateChangedHandler OnDrawStateChanged;

        /// <summary>
        /// Static entry point for all views. The handle identifies the instance, and impl is null
        /// once the weak handle no longer resolves, so events for a collected view are dropped.
        /// </summary>
        private static void OnNativeEvent(IntPtr handle, int event_id) {
            try {
                var impl = NativeHandles.GetGCHandle<MapView>(handle);

                switch (event_id) {
                    // Scale is checked before OnExtentChanged, so scale handlers run first.
                    case 0:
                        if (impl != null) impl.CheckScaleChanged();
                        if (impl != null) impl.OnExtentChanged?.Invoke(impl);
                        break;
                    case 1:
                        if (impl != null) impl.OnFrameSync?.Invoke(impl);
                        break;
                    case 2:
                    case 3:
                        // Ids 2 and 3 share one event: id 2 passes true and id 3 passes false.
                        if (impl != null) impl.OnDrawStateChanged?.Invoke(impl, event_id == 2);
                        break;
                }
            } catch (Exception e) {
                // Exceptions are handed to the native runtime instead of being allowed to unwind
                // through the native caller.
                UI_ThrowManagedException(NativeRuntime.Instance, e);
            }
        }

        /// <summary>
        /// Created once for the type and shared by every MapView, which is why the instance is
        /// looked up by handle.
        /// </summary>
        static IntPtr EventProxy = DelegatePointerFactory.Create(NativeHandles.CreateFunctionPointer<NativeCallbackDelegate>(new NativeCallbackDelegate(OnNativeEvent)));

        [UnmanagedFunctionPointer(CallingConvention.ThisCall)]
        delegate void NativeCallbackDelegate(IntPtr object_handle, int event_id);
    }

    public class TouchRecognizerEventArgs : EventArgs {
        public Point[] Pointers;
    }
}
