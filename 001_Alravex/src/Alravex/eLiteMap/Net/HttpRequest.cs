using System;
using System.Collections.Generic;
using Alravex.eLiteMap.Engine;

namespace Alravex.eLiteMap.Net
{
   /// <summary>
   /// HTTP запрос.
   /// </summary>
   /// <remarks>
   /// Позволяет задать HTTP метод в свойстве Method, путь в Uri, а также набор необходимых HTTP заголовков.
   /// <seealso href="http://www.w3.org/Protocols/rfc2616/rfc2616-sec5.html">Спецификация HTTP запроса</seealso>
   /// </remarks>
   public partial class HttpRequest : RefCountedNativeObject
   {
        /// <summary>
        /// Created lazily on first access to Headers and then reused.
        /// </summary>
        private NotifyingDictionary headers;

        /// <summary>
        /// Создаёт экземпляр класса <see cref="HttpRequest"/>.
        /// </summary>
        public HttpRequest()
            : base(HttpRequest_Create(NativeRuntime.GetBridge()))
        { }

        internal HttpRequest(System.IntPtr a)
            : base(a)
        { }

        /// <summary>
        /// Получает и задаёт используемый HTTP метод.
        /// </summary>
        public string Method
        {
            get { return HttpRequest_GetMethod(NativeRuntime.GetBridge(), this); }
            set { HttpRequest_SetMethod(NativeRuntime.GetBridge(), this, value); }
        }

        /// <summary>
        /// Получает и задаёт путь для используемого HTTP метода. Например, для метода GET полный путь будет выглядеть так host:port/**(Uri)**.
        /// </summary>
        public string Uri
        {
            get { return HttpRequest_GetUri(NativeRuntime.GetBridge(), this); }
            set { HttpRequest_SetUri(NativeRuntime.GetBridge(), this, value); }
        }

        /// <summary>
        /// HTTP заголовки.
        /// </summary>
        /// <remarks>
        /// Позволяет задавать HTTP заголовки в виде словаря ключ-значение.
        /// </remarks>
        public IDictionary<string, string> Headers
        {
            get
            {
                if (headers == null)
                {
                    // Built once from native key/value pairs; later changes on the native side are
                    // not seen here.
                    headers = new NotifyingDictionary(HttpRequest_GetHeaders(NativeRuntime.GetBridge(), this));
                    // Only additions and updates are forwarded; removal and Clear raise no event,
                    // so they never reach native code.
                    headers.Changed += HandleCallback;
                }

                return headers;
            }
        }

        void HandleCallback(object sender, NotifyingDictionary.ChangedEventArgs e)
        {
            // Each change sends one header to native code, so the dictionary and the request stay
            // in step.
            HttpRequest_Header_Set(NativeRuntime.GetBridge(), this, e.Key, e.Value);
        }
   }
}
