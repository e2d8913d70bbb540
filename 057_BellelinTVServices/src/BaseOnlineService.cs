/*
 * Abstract base for services that call a remote endpoint: the constructor fixes a required base
 * URI and an HTTP client, which subclasses read through protected read-only properties.
 */
using Bellelin.Core.HTTP1_1;
using Bellelin.Core.HTTP1_1.TaskBased;
using System;

namespace Bellelin.TV.Services
{
    public abstract class BaseOnlineService : BaseService
    {
        private readonly IHttpClient _HttpClient;
        private readonly Uri _BaseUri;

        protected IHttpClient HttpClient
        {
            get { return _HttpClient; }
        }

        protected Uri BaseUri
        {
            get { return _BaseUri; }
        }

        public BaseOnlineService(Uri baseUri, IHttpClient httpClient)
        {
            if (null == baseUri)
                throw new ArgumentNullException("baseUri");
            this._BaseUri = baseUri;
            // Only baseUri is checked; httpClient is stored as given, so it may be null.
            this._HttpClient = httpClient;
        }
    }
}
