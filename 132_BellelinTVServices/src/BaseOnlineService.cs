using Bellelin.Core.HTTP1_1.TaskBased;
using System;

namespace Bellelin.TV.Services
{
    /// <summary>
    /// A base implementation of a service that is accessible online.
    /// </summary>
    /// <remarks>
    /// Should not be used to define internal dependencies, no longer than once instance of 'Bellelin.Core.HTTP1_1.HttpClient' per exe file is allowed.
    /// </remarks>
    public abstract class BaseOnlineService : BaseService
    {
        /// <summary>
        /// Derived services send requests through this shared client instead of creating their own.
        /// </summary>
        private readonly IHttpClient _HttpClient;
        private readonly Uri _BaseUri;

        protected IHttpClient HttpClient { get { return _HttpClient; } }

        protected Uri BaseUri { get { return _BaseUri; } }

        /// <summary>
        /// Initializes this object.
        /// </summary>
        /// <param name="baseUri"></param>
        /// <param name="httpClient"></param>
        public BaseOnlineService(Uri baseUri, IHttpClient httpClient)
        {
            // Only the base URI is checked; a null HTTP client is accepted and stored as is.
            if(null == baseUri)
            {
                throw new ArgumentNullException(nameof(baseUri));
            }

            // Requests are expected to be built relative to this URI.
            _BaseUri = baseUri;
            _HttpClient = httpClient;
        }
    }
}
