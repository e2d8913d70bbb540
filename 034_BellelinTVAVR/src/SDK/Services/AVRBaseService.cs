using System;
using Bellelin.Core.HTTP1_1.TaskBased;
using Bellelin.Core.Providers.TaskBased;

namespace Bellelin.TV.AVR.SDK.Services
{
    /// <summary>
    /// Represents the base for services
    /// </summary>
    public abstract class AVRBaseService
    {
        /// <summary>
        /// Provider for HttpClient instance
        /// </summary>
        protected virtual IValueProvider<IHttpClient> HttpClientProvider { get; }

        /// <summary>
        /// Provider for base URI for API
        /// </summary>
        protected virtual IValueProvider<Uri> BaseUriProvider { get; }


        /// <summary>
        /// Provider for RequestFactory
        /// </summary>
        internal virtual IValueProvider<IRequestFactory> RequestFactoryProvider { get; }

        /// <summary>
        /// Initializes a new instance of the BaseService class with
        /// the specified HttpClient and base URI provider
        /// </summary>
        /// <param name="httpClientProvider">HttpClient provider</param>
        /// <param name="baseUriProvider">Base URI provider</param>
        protected AVRBaseService(
            IValueProvider<IHttpClient> httpClientProvider,
            IValueProvider<Uri> baseUriProvider)
            : this(httpClientProvider, baseUriProvider, new ValueProvider<IRequestFactory>(new AVRRequestFactory()))
        {
        }

        /// <summary>
        /// The request factory provider is not checked for null, unlike the other two providers.
        /// </summary>
        internal AVRBaseService(
            IValueProvider<IHttpClient> httpClientProvider,
            IValueProvider<Uri> baseUriProvider,
            IValueProvider<IRequestFactory> requestFactoryProvider)
        {
            if (httpClientProvider == null)
                throw new ArgumentNullException("httpClientProvider");

            if (baseUriProvider == null)
                throw new ArgumentNullException("baseUriProvider");

            this.HttpClientProvider = httpClientProvider;
            this.BaseUriProvider = baseUriProvider;
            this.RequestFactoryProvider = requestFactoryProvider;
        }
    }
}
