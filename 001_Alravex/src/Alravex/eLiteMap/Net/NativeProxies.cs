/*
 * Forwards HTTP client, request, response and server calls to single bridge members, returning
 * each result unchanged. The HttpClient and HttpRequest members are internal statics that take the
 * bridge as an argument. The HttpResponse and HttpServer entries in Module.JNI fetch it from
 * NativeRuntime.GetBridge() on each call instead. JString turns native text pointers into managed
 * strings. Nothing here holds state.
 */
using System;
using System.IO;
using Alravex.eLiteMap.Engine;
using Alravex.eLiteMap.Net;

// The HTTP classes' engine entries. Their wrappers stand together in NativeEngineBridge.11.cs
// (lines 866-1167): the request, the response, the server and the client, each member at its
// place in that order.

namespace Alravex.eLiteMap.Net
{
    public partial class HttpClient
    {
        /// <summary>
        /// The host, port and ssl flag go to the bridge as given; the returned IntPtr is the new
        /// client's handle.
        /// </summary>
        internal static IntPtr HttpClient_Create(NativeEngineBridge bridge, string host, int port, bool ssl) => bridge.OpenNamed(host, port, ssl);

        /// <summary>
        /// The timeout is an int passed through unchecked. The context handle travels with the
        /// request, and the bridge's IntPtr result comes back as is.
        /// </summary>
        internal static IntPtr HttpClient_Send(NativeEngineBridge bridge, HttpClient client, HttpRequest request, int timeout, RefCountedNativeHandle context) => bridge.SendHttpRequest(client, request, timeout, context);

        /// <summary>
        /// The certificate and private key are raw byte arrays passed as given; no format check
        /// happens here.
        /// </summary>
        internal static void HttpClient_UseClientSertificate(NativeEngineBridge bridge, HttpClient client, byte[] certificate, byte[] privateKey) => bridge.SetSignedData(client, certificate, privateKey);

        /// <summary>
        /// Returns the bridge's bytes for the given data; this method neither checks nor changes
        /// them.
        /// </summary>
        internal static byte[] HttpClient_SignPkcs7(NativeEngineBridge bridge, HttpClient client, byte[] data) => bridge.ComputeHash(client, data);
    }

    public partial class HttpRequest
    {
        internal static IntPtr HttpRequest_Create(NativeEngineBridge bridge) => bridge.CreateNative();

        internal static string HttpRequest_GetMethod(NativeEngineBridge bridge, HttpRequest request) => bridge.GetName3(request);

        internal static void HttpRequest_SetMethod(NativeEngineBridge bridge, HttpRequest request, string method) => bridge.SetName3(request, method);

        internal static string HttpRequest_GetUri(NativeEngineBridge bridge, HttpRequest request) => bridge.GetTitle3(request);

        internal static void HttpRequest_SetUri(NativeEngineBridge bridge, HttpRequest request, string uri) => bridge.SetTitle3(request, uri);

        /// <summary>
        /// Headers come back as a string array, while Header_Set writes one key and value per call.
        /// </summary>
        internal static string[] HttpRequest_GetHeaders(NativeEngineBridge bridge, HttpRequest request) => bridge.GetTags(request);

        internal static void HttpRequest_Header_Set(NativeEngineBridge bridge, HttpRequest request, string key, string value) => bridge.SetNamedValue(request, key, value);
    }
}

internal static class JString
{
    /// <summary>
    /// Reads the text behind a native pointer through NativeMarshaller and returns it as a managed
    /// string.
    /// </summary>
    public static string Get(IntPtr text) => NativeMarshaller.ReadString(text);
}

/// <summary>
/// The engine entries the Net and IO classes call through Module.JNI. Each folder adds its own
/// part.
/// </summary>
internal static partial class Module
{
    internal static partial class JNI
    {
        /// <summary>
        /// HttpResponse__new takes no arguments, and the bridge supplies the new response's handle.
        /// </summary>
        public static IntPtr HttpResponse__new() => NativeRuntime.GetBridge().CreateDefault2();

        public static string HttpResponse__GetReason(HttpResponse response) => NativeRuntime.GetBridge().GetDescription3(response);

        public static void HttpResponse__SetReason(HttpResponse response, string reason) => NativeRuntime.GetBridge().SetDescription3(response, reason);

        public static int HttpResponse__GetStatus(HttpResponse response) => NativeRuntime.GetBridge().GetRank(response);

        public static void HttpResponse__SetStatus(HttpResponse response, int status) => NativeRuntime.GetBridge().SetRank(response, status);

        /// <summary>
        /// GetHeaders returns a string array, while SetHeader writes one key and value per call.
        /// </summary>
        public static string[] HttpResponse__GetHeaders(HttpResponse response) => NativeRuntime.GetBridge().GetKeys(response);

        public static void HttpResponse__SetHeader(HttpResponse response, string key, string value) => NativeRuntime.GetBridge().SetAliasedName(response, key, value);

        /// <summary>
        /// SetContentNative takes a stream handle that already lives in the engine, so no wrapping
        /// happens.
        /// </summary>
        public static void HttpResponse__SetContentNative(HttpResponse response, IntPtr stream) => NativeRuntime.GetBridge().SetHandleRef(response, stream);

        /// <summary>
        /// SetContentAdapter first turns the managed stream into a handle through StreamInterop,
        /// then passes that handle to the bridge.
        /// </summary>
        public static void HttpResponse__SetContentAdapter(HttpResponse response, Stream stream) => NativeRuntime.GetBridge().SetParentHandle(response, StreamInterop.GetStreamHandle(stream));

        /// <summary>
        /// Returns the bridge's Stream for the response content.
        /// </summary>
        public static Stream HttpResponse__GetContent(HttpResponse response) => NativeRuntime.GetBridge().OpenStream(response);

        public static IntPtr HttpServer__new() => NativeRuntime.GetBridge().CreateSession2();

        /// <summary>
        /// The basePort and local flag go to the bridge as given; nothing here stores the port.
        /// </summary>
        public static void HttpServer__Listen(HttpServer server, int basePort, bool local) => NativeRuntime.GetBridge().SetSlot(server, basePort, local);

        public static void HttpServer__Close(HttpServer server) => NativeRuntime.GetBridge().CloseNative(server);

        /// <summary>
        /// The port is read back from the bridge, not from anything kept at Listen.
        /// </summary>
        public static int HttpServer__GetPort(HttpServer server) => NativeRuntime.GetBridge().GetSlotCount(server);

        /// <summary>
        /// The callback crosses as a raw IntPtr, along with the service name and URI, with no check
        /// here.
        /// </summary>
        public static void HttpServer__RegisterUriHandler(HttpServer server, string serviceName, string uri, IntPtr callback) => NativeRuntime.GetBridge().AddEntry(server, serviceName, uri, callback);
    }
}
