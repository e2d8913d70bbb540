/*
 * Base for the HTTP services. It holds providers for the HTTP client, base URI and request factory
 * rather than the values themselves, so subclasses resolve each one when a request is made. Every
 * constructor ends in the private one, which rejects a null provider with ArgumentNullException.
 * The request factory can't be supplied from outside, since both public constructors wrap a new
 * RequestFactory.
 */
using System;

namespace Bellelin.TV.AppRating.Services
{
    using Bellelin.Core.Conversion;
    using Bellelin.Core.HTTP1_1;
    using Bellelin.Core.HTTP1_1.Framework;
    using Bellelin.Core.HTTP1_1.TaskBased;
    using Bellelin.Core.Providers.TaskBased;

    /// <summary>
    /// Base class for service implementation.
    /// </summary>
    public abstract class BaseService
    {
        #region Properties

        protected virtual IValueProvider<IHttpClient> HttpClientProvider
        {
            get;
        }

        protected virtual IValueProvider<Uri> BaseUriProvider
        {
            get;
        }

        /// <summary>
        /// Internal, so only this assembly reads it; SubmitRating asks it for the factory before
        /// building each request.
        /// </summary>
        internal virtual IValueProvider<IRequestFactory> RequestFactoryProvider { get; }

        #endregion Properties

        #region Constructors

        [Obsolete("2018/11/23: Use BaseService(httpClientProvider, baseUriProvider) instead.")]
        public BaseService(IHttpClient httpClient, Uri baseUri)
            : this(new ValueProvider<IHttpClient>(httpClient), new ValueProvider<Uri>(baseUri), new ValueProvider<IRequestFactory>(new RequestFactory()))
        {
        }

        public BaseService(IValueProvider<IHttpClient> httpClientProvider, IValueProvider<Uri> baseUriProvider)
            : this(httpClientProvider, baseUriProvider, new ValueProvider<IRequestFactory>(new RequestFactory()))
        {
        }

        private BaseService(IValueProvider<IHttpClient> httpClientProvider, IValueProvider<Uri> baseUriProvider, IValueProvider<IRequestFactory> requestFactoryProvider)
        {
            HttpClientProvider = httpClientProvider ?? throw new ArgumentNullException(nameof(httpClientProvider));
            BaseUriProvider = baseUriProvider ?? throw new ArgumentNullException(nameof(baseUriProvider));
            RequestFactoryProvider = requestFactoryProvider ?? throw new ArgumentNullException(nameof(requestFactoryProvider));
        }

        #endregion Constructors
    }

}
