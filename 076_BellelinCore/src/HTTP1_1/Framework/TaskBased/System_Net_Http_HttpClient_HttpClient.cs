using Bellelin.Core.Conversion;
using System;
using System.Net.Http;

namespace Bellelin.Core.HTTP1_1.Framework.TaskBased
{
    using HttpRequestMessage = System.Net.Http.HttpRequestMessage;
    using HttpResponseMessage = System.Net.Http.HttpResponseMessage;

    [Obsolete("[2018/12/]: Use the Bellelin.Core.HTTP.UserAgents.TaskBased.SystemNetHttpBasedHttpClient instead.")]
    public class System_Net_Http_HttpClient_HttpClient : Bellelin.Core.HTTP.UserAgents.TaskBased.SystemNetHttpBasedHttpClient
    {
        /// <summary>
        /// Created lazily on first use and shared by all calls until cleared.
        /// </summary>
        private HttpClient _HttpClient;

        public System_Net_Http_HttpClient_HttpClient()
          : this(new ToHttpRequestMessageConverter(), new FromHttpResponseMessageConverter())
        { }

        private readonly object _LockObject_HttpClient = new object();

        public System_Net_Http_HttpClient_HttpClient(Conversion.IConverter<HttpRequest, HttpRequestMessage> toHttpRequestMessageConverter, Conversion.IConverter<HttpResponseMessage, HttpResponse> fromHttpResponseMessageConverter)
          : base(toHttpRequestMessageConverter, fromHttpResponseMessageConverter)
        { }

        #region HttpClientBasedNetHttpClientBase implementation

        protected override HttpClient HttpClient
        {
            get
            {
                // Reads the field once outside the lock so that later calls never take the lock.
                HttpClient result = _HttpClient;

                if (result == null)
                {
                    lock (_LockObject_HttpClient)
                    {
                        // Checked again inside the lock so that threads racing on first use create
                        // only one client.
                        if (_HttpClient == null)
                        {
                            _HttpClient = InstantiateHttpClient();
                        }

                        result = _HttpClient;
                    }
                }

                return result;
            }
        }

        /// <summary>
        /// Disposes the client under the same lock; the next access to HttpClient creates a new
        /// one.
        /// </summary>
        private void ClearHttpClient()
        {
            lock (_LockObject_HttpClient)
            {
                if (_HttpClient != null)
                {
                    _HttpClient.Dispose();
                }

                _HttpClient = null;
            }
        }

        protected override void Dispose()
        {
            // The base class is disposed before the shared client is released.
            base.Dispose();
            ClearHttpClient();
        }

        /// <summary>
        /// 2018/09/24: This is a hack. I've only come across this not-very-much-obvious artifact as a description of a problem during working with integration tests, which are supposed to run as fast as possible. It`s debatable whether the situation described here should be handled here or at the calling site, but there may be some best practice out there. Therefore, just at this place, it seems "classy" to me to make this available.
        /// </summary>
        [Obsolete("2018/09/29: If you really need to have another internal HttpClient instance, then you need to dispose this instance and create a new one. It is not the responsibility of this implementation to facilitate and expose any cleanup.")]
        public virtual void ResetHttpClient()
        {
            ClearHttpClient();
        }
        #endregion HttpClientBasedNetHttpClientBase implementation
    }
}
