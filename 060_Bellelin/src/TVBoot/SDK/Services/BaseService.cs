/*
 * Holds the HTTP client, base URI and request factory that concrete services use to build and send
 * requests. The protected constructor supplies a default RequestFactory, the internal one accepts
 * any factory, and both reject null arguments with ArgumentNullException.
 */
using System;

using Bellelin.Core.HTTP1_1.TaskBased;
using Bellelin.TVBoot.SDK.Services;

namespace Bellelin.TVBoot.SDK.Services
{
    public abstract class BaseService
    {
        protected virtual IHttpClient HttpClient { get; }

        protected virtual Uri BaseUri { get; }

        internal virtual IRequestFactory RequestFactory { get; }

        protected BaseService(IHttpClient httpClient, Uri baseUri) :
            this(httpClient, baseUri, new RequestFactory())
        {
        }

        internal BaseService(IHttpClient httpClient, Uri baseUri, IRequestFactory requestFactory)
        {
            HttpClient = httpClient ?? throw new ArgumentNullException(nameof(httpClient));
            BaseUri = baseUri ?? throw new ArgumentNullException(nameof(baseUri));
            RequestFactory = requestFactory ?? throw new ArgumentNullException(nameof(requestFactory));
        }
    }
}
