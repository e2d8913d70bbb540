/*
 * Creates requests for the Connect library that run through a Bellelin HTTP client. The library's
 * own RequestFactory builds a Request, and FromRequestToConnectHttpRequestConverter then wraps it
 * in a ConnectHttpRequest bound to that client.
 */
using System;

using Selberio.Authentication.SelberioConnect;
using Selberio.Core;

using Bellelin.Core.HTTP1_1.TaskBased;

namespace Bellelin.Authentication.Connect.TaskBased
{
    /// <summary>
    /// The <see cref="ConnectHttpRequest"/> creator.
    /// </summary>
    /// <seealso cref="IRequestFactory" />
    [Obsolete(@"2018/09/29: Can be removed after refactoring of the Connect Integration AuthenticationService")]
    internal class ConnectHttpRequestFactory : IRequestFactory
    {
        protected readonly IHttpClient _HttpClient;

        public ConnectHttpRequestFactory(IHttpClient httpClient)
        {
            _HttpClient = httpClient ?? throw new ArgumentNullException(nameof(httpClient));
        }

        public IRequest CreateRequest(Uri endPoint, string methodName, params string[] uriFormatters)
        {
            // If the created object is not a Request, the "as" cast gives null, and that null is
            // handed on to the converter.
            var request = new RequestFactory().CreateRequest(endPoint, methodName, uriFormatters) as Request;

            // Each call makes a fresh converter, and the interface cast selects IConverter's
            // Convert.
            return
                (
                (new FromRequestToConnectHttpRequestConverter(_HttpClient) as Bellelin.Core.Conversion.IConverter<Selberio.Core.Request, ConnectHttpRequest>)
                ).Convert(request);
        }
    }
}
