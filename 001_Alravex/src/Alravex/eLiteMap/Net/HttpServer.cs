/*
 * Wraps a native HTTP server. Listen starts it, Port reads the port from the native server, and
 * Close stops it. RegisterUriHandler connects a managed handler to a service name and URI. Each
 * handler is wrapped in a native-callable delegate, which turns the native strings and request
 * into managed values and returns the handle of the response the handler builds.
 */
using Alravex.eLiteMap.Engine;
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Alravex.eLiteMap.Net
{
    public class HttpServer : RefCountedNativeObject
    {
        public delegate HttpResponse UriHandler(string serviceName, string subUri, HttpRequest request);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        private delegate IntPtr NativeUriCallback(IntPtr serviceName, IntPtr subUri, IntPtr request);

        /// <summary>
        /// Holds every registered callback delegate for the server's lifetime. A function pointer
        /// from Marshal.GetFunctionPointerForDelegate does not keep its delegate alive on its own.
        /// </summary>
        private List<Delegate> _callbacks = new List<Delegate>();

        public HttpServer()
            : base(Module.JNI.HttpServer__new())
        { }

        public void Listen(int basePort = 32000, bool local = true)
        {
            Module.JNI.HttpServer__Listen(this, basePort, local);
        }

        public int Port
        {
            get { return Module.JNI.HttpServer__GetPort(this); }
        }

        public void Close()
        {
            Module.JNI.HttpServer__Close(this);
        }

        public void RegisterUriHandler(string serviceName, string uri, UriHandler handler)
        {
            // Converts the native service name and sub-URI to strings, wraps the request pointer
            // in an HttpRequest, and returns the native handle of the handler's response.
            NativeUriCallback callback = (s, su, r) =>
            {
                return handler(JString.Get(s), JString.Get(su), new HttpRequest(r)).Handle;
            };

            IntPtr nativeCallback = Marshal.GetFunctionPointerForDelegate(callback);
            // Added before registration, so the delegate is already referenced when native code
            // receives its pointer.
            _callbacks.Add(callback);

            Module.JNI.HttpServer__RegisterUriHandler(this, serviceName, uri, nativeCallback);
        }
    }
}
