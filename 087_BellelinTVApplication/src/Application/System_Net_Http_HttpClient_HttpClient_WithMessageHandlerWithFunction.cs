/*
 * Supplies an HttpClient that is created lazily from a handler factory and can be discarded, so
 * the next use builds a new client around a fresh handler. The constructors call the factory once
 * to hand a handler to the base class, and InstantiateHttpClient calls it again each time it runs.
 * ResetHttpClient clears the cached client, and the next read of HttpClient rebuilds it.
 */
using System;
using System.Net.Http;

using Bellelin.Core.Conversion;
using Bellelin.Core.HTTP1_1;
using Bellelin.Core.HTTP1_1.Framework.TaskBased;
using HttpRequestMessage = global::System.Net.Http.HttpRequestMessage;
using HttpResponseMessage = global::System.Net.Http.HttpResponseMessage;

namespace Bellelin.TV.Application.Application
{
    // Create workaround because HttpMessageHandler is single use.
    internal class System_Net_Http_HttpClient_HttpClient_WithMessageHandlerWithFunction : System_Net_Http_HttpClient_HttpClient_WithMessageHandler
    {
        #region properties
        private HttpClient _HttpClient;
        private readonly Func<HttpMessageHandler> _HttpMessageHandlerFunc;

        protected override HttpClient HttpClient
        {
            get
            {
                // The first read, and the first read after ResetHttpClient, creates the client;
                // every later read returns the cached instance.
                if (_HttpClient == null)
                {
                    _HttpClient = InstantiateHttpClient();
                }
                
                return _HttpClient;
            }
        }
        #endregion

        #region constructors
        /// <summary>
        /// The factory runs inside the base-constructor argument before the field is assigned, so a
        /// null factory throws NullReferenceException here rather than ArgumentNullException.
        /// </summary>
        public System_Net_Http_HttpClient_HttpClient_WithMessageHandlerWithFunction(Func<HttpMessageHandler> httpMessageHandlerFunc)
            : base(httpMessageHandlerFunc())
        {
            _HttpMessageHandlerFunc = httpMessageHandlerFunc;
        }

        public System_Net_Http_HttpClient_HttpClient_WithMessageHandlerWithFunction(Func<HttpMessageHandler> httpMessageHandlerFunc, IConverter<HttpRequest, HttpRequestMessage> toHttpRequestMessageConverter,
            IConverter<HttpResponseMessage, HttpResponse> fromHttpResponseMessageConverter)
            : base(httpMessageHandlerFunc(), toHttpRequestMessageConverter, fromHttpResponseMessageConverter)
        {
            _HttpMessageHandlerFunc = httpMessageHandlerFunc;
        }
        #endregion

        protected override HttpClient InstantiateHttpClient()
        {
            // A new handler from the factory is used for each client, never the handler given to
            // the base constructor.
            return new HttpClient(_HttpMessageHandlerFunc());
        }

        public void ResetHttpClient()
        {
            // Only clears the cache; the next HttpClient read calls InstantiateHttpClient with a
            // new handler.
            _HttpClient = null;
        }
    }
}
