using System;
using Alravex.eLiteMap.Engine;

namespace Alravex.eLiteMap.Net
{
    /// <summary>
    /// HTTP клиента.
    /// </summary>
    /// <remarks>
    /// Используется отправки HTTP запросов к web-сервису. Для использования необходимо передать узел и порт сервера, затем вызвать метод Send, которому передаётся запрос <see cref="HttpRequest"/>.
    /// <example>
    /// Пример для запроса информации о версии web-сервиса:
    /// <code>
    /// var httpClient = new HttpClient(host, port, ssl);
    /// var request = new HttpRequest();
    /// request.Method = "GET";
    /// request.Uri = "/4.0.0/status.json";
    /// 
    /// var response = httpClient.Send(request);
    /// </code>
    /// </example>
    /// Свойства HTTP запроса позволяют задать HTTP метод в свойстве Method, путь в Uri, а также набор необходимых HTTP заголовков.
    /// <seealso href="http://www.w3.org/Protocols/rfc2616/rfc2616-sec5.html">Спецификация HTTP запроса</seealso>.
    /// </remarks>
    public partial class HttpClient : RefCountedNativeObject
    {
        /// <summary>
        /// Создает экземпляр класса HttpClient.
        /// </summary>
        /// <param name="host">Узел web-сервиса.</param>
        /// <param name="port">Порт web-сервиса.</param>
        /// <param name="ssl">Используется ли SSL.</param>
        public HttpClient(string host, int port, bool ssl)
            : base(HttpClient_Create(NativeRuntime.GetBridge(), host, port, ssl))
        { }

        /// <summary>
        /// Отправляет HTTP запрос и ожидает ответа.
        /// </summary>
        /// <param name="request">Отправляемый запрос.</param>
        /// <param name="timeout">Время ожидания ответа.</param>
        /// <returns>Возвращённый веб-сервисом ответ</returns>
        public HttpResponse Send(HttpRequest request, int timeout = 20000)
        {
            // Timeout is in milliseconds, default 20000 (20 seconds); the call blocks until a
            // response arrives or the timeout passes.
            return HandleExtensions.ToCreatedObject<HttpResponse>(HttpClient_Send(NativeRuntime.GetBridge(), this, request, timeout, null), handle => new HttpResponse(handle));
        }

        /// <summary>
        /// Задействовать клиентский сертификат.
        /// </summary>
        /// <param name="certificate">Сертификат в формате PKCS7.</param>
        /// <param name="privateKey">Закрытый ключ в формате PKCS8.</param>
        public void UseClientSertificate(byte[] certificate, byte[] privateKey)
        {
            // Certificate is PKCS7, key PKCS8; both arrays are passed to native code as given.
            HttpClient_UseClientSertificate(NativeRuntime.GetBridge(), this, certificate, privateKey);
        }

        /// <summary>
        /// Подписывает данные по алгоритму PKCS7.
        /// </summary>
        /// <param name="data">Данные</param>
        /// <returns>Подписанные данные</returns>
        public byte[] SignPkcs7(byte[] data)
        {
            // Signs with the certificate set through UseClientSertificate.
            return HttpClient_SignPkcs7(NativeRuntime.GetBridge(), this, data);
        }
    }
}
