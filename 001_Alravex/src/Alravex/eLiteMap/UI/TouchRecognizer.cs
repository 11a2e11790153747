/*
 * Bridges a native touch recognizer and an identify service to managed code. TouchRecognizer
 * forwards pointer positions to native code and lets ITouchListener objects register. Each
 * registration wraps the listener in a handle bound to the shared OnTouch callback and keeps the
 * native token in a Wrapper inside a static map. Native code calls OnTouch with an event type and
 * two coordinate pairs, which become one or two Points dispatched to a tester chosen by type.
 * IdentifyServer starts an HttpServer in its static constructor and registers an IdentifyHandler
 * on it, through which feature rows are set.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Concurrent;
using Alravex.eLiteMap.Geometry;
using Alravex.eLiteMap.Engine;
using Alravex.eLiteMap.Net;
using Alravex.eLiteMap.Carto;
using Alravex.eLiteMap.Geodatabase;

namespace Alravex.eLiteMap.UI
{
    public class TouchRecognizer : RefCountedNativeObject
    {
        [UnmanagedFunctionPointer(CallingConvention.ThisCall)]
        private delegate int Function(IntPtr ptr, int type, double x0, double y0, double x1, double y1);

        /// <summary>
        /// One native function pointer, built once from OnTouch, is shared by every listener; the
        /// listener is told apart by the handle native code passes back as the first argument.
        /// </summary>
        static IntPtr function = DelegatePointerFactory.Create(NativeHandles.CreateFunctionPointer<Function>(new Function(OnTouch)));

        /// <summary>
        /// Static and keyed by listener, so there is one entry per listener across all recognizer
        /// instances.
        /// </summary>
        static ConcurrentDictionary<ITouchListener, Wrapper> listeners = new ConcurrentDictionary<ITouchListener, Wrapper>();

        internal class Wrapper
        {
            public Wrapper(IntPtr a, IntPtr b, TouchRecognizer f)
            {
                this.native_listener = a;
                this.token = b;
                this.recognizer = f;
            }

            /// <summary>
            /// Runs only if Release did not already suppress finalization.
            /// </summary>
            ~Wrapper()
            {
                ListenerReleaser.Release(this);
            }

            public void Release()
            {
                // Zeroing native_listener after the first pass makes later Release calls do
                // nothing; the token is unregistered before the handle is released.
                if (native_listener != IntPtr.Zero)
                {
                    ListenerUnregisterer.Unregister(NativeRuntime.GetInstance(), recognizer, token);

                    GcHandleReleaser.Release(native_listener);
                    native_listener = IntPtr.Zero;
                    GC.SuppressFinalize(this);
                }
            }

            IntPtr native_listener;
            IntPtr token;
            TouchRecognizer recognizer;
        }

        internal TouchRecognizer(IntPtr ptr) : base(ptr) { }

        public void OnPointer(long id, double x, double y)
        {
            // Pointer calls are dropped once the native object is invalid.
            if (!NativeGuard.IsInvalid(this))
                NativePointerSender.Send(NativeRuntime.GetInstance(), this, id, x, y);
        }

        public void OnPointerUp(long id)
        {
            if (!NativeGuard.IsInvalid(this))
                NativePointerUpSender.Send(NativeRuntime.GetInstance(), this, id);
        }

        public void AddListener(ITouchListener listener)
        {
            IntPtr t;
            IntPtr wrapper = GcHandleAllocator.Allocate(listener, function, GCHandleType.Normal);

            t = ListenerRegistrar.Register(NativeRuntime.GetInstance(), this, wrapper);
            // The indexer replaces any earlier entry for the same listener.
            listeners[listener] = new Wrapper(wrapper, t, this);
        }

        public void RemoveListner(ITouchListener listener)
        {
            Wrapper wrapper;

            // TryRemove returns false for a listener never added or already removed, and then
            // nothing is released.
            if (listeners.TryRemove(listener, out wrapper))
                ListenerReleaser.Release(wrapper);
        }

		public int ClickTolerance
		{
            set
            {
                ClickToleranceSetter.Set(NativeRuntime.GetInstance(), this, value);
            }
        }

		private static int OnTouch(IntPtr listener_ptr, int type, double x0, double y0, double x1, double y1)
		{
			try
			{
                var listener = NativeHandles.GetGCHandle<ITouchListener>(listener_ptr);

                Point[] points;
                // Equal pairs collapse to one point, e.g. (3,4,3,4) gives [(3,4)], while (3,4,5,6)
                // gives [(3,4),(5,6)].
                if (x0 != x1 || y0 != y1)
                    points = new Point[] { new Point(x0, y0), new Point(x1, y1) };
                else
                    points = new Point[] { new Point(x0, y0) };

				// Types 2 and 5, 3 and 6, and 4 and 7 reach the same testers. Types 1 and 8 ignore
				// the points. Boolean results map to 1 or 0, type 8 returns the reader's int
				// unchanged, and any other type returns 0.
				switch (type)
				{
                    case 0:
                        return TouchHitTester.Invoke(listener, points) ? 1 : 0;
                    case 1:
                        return TouchStateQuery.Invoke(listener) ? 1 : 0;
                    case 2:
                        return TouchLineTester.Invoke(listener, points) ? 1 : 0;
                    case 3:
                        return TouchAreaTester.Invoke(listener, points) ? 1 : 0;
                    case 4:
                        return TouchRegionTester.Invoke(listener, points) ? 1 : 0;
                    case 5:
						return TouchLineTester.Invoke(listener, points) ? 1 : 0;
                    case 6:
                        return TouchAreaTester.Invoke(listener, points) ? 1 : 0;
                    case 7:
                        return TouchRegionTester.Invoke(listener, points) ? 1 : 0;
                    case 8:
                        return TouchStateReader.Invoke(listener);
				}

				return 0;
			}
			catch(Exception e)
			{
                // Exceptions are reported here instead of propagating into the native caller, and
                // 0 is returned.
                ExceptionReporter.Report(NativeRuntime.GetInstance(), e);
			}

			return 0;
		}
	}
}

namespace Alravex.eLiteMap.Identify
{
    public class IdentifyHandler : RefCountedNativeObject
    {
        public IdentifyHandler() : base(IdentifyHandlerFactory.Create(NativeRuntime.GetInstance())) { }

        public void RegisterHandlers(HttpServer server)
        {
            HttpHandlerRegistrar.Register(NativeRuntime.GetInstance(), this, server);
        }

        public void SetIdentifyRow(long oid, FeatureLayer featureLayer, Table filesTable = null)
        {
            // Passes a null map to the full overload.
            SetIdentifyRow(null, oid, featureLayer, filesTable);
        }

        public void SetIdentifyRow(Map map, long oid, FeatureLayer featureLayer, Table filesTable = null)
        {
            IdentifyRowSetter.Set(NativeRuntime.GetInstance(), this, map, oid, featureLayer, filesTable);
        }
    }

    public static class IdentifyServer
    {
        public static HttpServer Server
        {
            get;
            private set;
        }

        public static int Port
        {
            get
            {
                // Reading Port runs the static constructor first, so Server is already listening.
                return Server.Port;
            }
        }

        public static void SetIdentifyRow(long oid, FeatureLayer featureLayer)
        {
            identifyHandler.SetIdentifyRow(oid, featureLayer);
        }

        static IdentifyHandler identifyHandler;
        /// <summary>
        /// Runs once on first use of any member. The server is created and listening before the
        /// handler registers on it, so SetIdentifyRow always finds identifyHandler set.
        /// </summary>
        static IdentifyServer()
        {
            Server = new HttpServer();

            Server.Listen(EmbeddedArrayLoader.GetInt32(62), true);

            identifyHandler = new IdentifyHandler();

            identifyHandler.RegisterHandlers(Server);
        }
    }
}
