/*
 * Wraps a native HTTP response. Status, reason and content go straight to the native object.
 * Headers is a managed dictionary built once from the native headers, and each change to it is
 * pushed back to native code. Content accepts a native-backed stream, handed over by its handle,
 * or any other Stream, passed through an adapter call.
 */
using Alravex.eLiteMap.Engine;
using System;
using System.Collections.Generic;
using System.IO;

namespace Alravex.eLiteMap.Net
{
    public class HttpResponse : RefCountedNativeObject
    {
        /// <summary>
        /// Created on the first Headers read and reused after that, so the Changed handler is
        /// attached only once.
        /// </summary>
        private NotifyingDictionary _headersProxy = null;

        public HttpResponse()
            : this(Module.JNI.HttpResponse__new())
        { }

        internal HttpResponse(IntPtr p) : base(p) { }

        public int Status
        {
            get { return Module.JNI.HttpResponse__GetStatus(this); }
            set { Module.JNI.HttpResponse__SetStatus(this, value); }
        }

        public string Reason
        {
            get { return Module.JNI.HttpResponse__GetReason(this); }
            set { Module.JNI.HttpResponse__SetReason(this, value); }
        }

        public Stream Content
        {
            get { return Module.JNI.HttpResponse__GetContent(this); }
            set
            {
                // A null value is not a NativeStream, so it also takes the adapter branch.
                var nativeStream = value as NativeStream;
                if (nativeStream != null)
                {
                    Module.JNI.HttpResponse__SetContentNative(this, nativeStream.Handle);
                    // Keeps the wrapper, and so its handle, from being collected before the native
                    // call has returned.
                    GC.KeepAlive(nativeStream);
                }
                else
                {
                    Module.JNI.HttpResponse__SetContentAdapter(this, value);
                }
            }
        }

        public IDictionary<string, string> Headers
        {
            get
            {
                if (_headersProxy == null)
                {
                    _headersProxy = new NotifyingDictionary(Module.JNI.HttpResponse__GetHeaders(this));
                    _headersProxy.Changed += (sender, e) =>
                    {
                        // Each key and value reported by the dictionary's Changed event is sent to
                        // the native response.
                        Module.JNI.HttpResponse__SetHeader(this, e.Key, e.Value);
                    };
                }
                return _headersProxy;
            }
        }
    }
}
