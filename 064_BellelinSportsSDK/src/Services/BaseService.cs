/*
 * Holds the three providers that derived services read to reach the HTTP client, the base URI and
 * the request factory. The public-value constructor wraps its arguments in ValueProvider
 * instances, and the protected provider constructor adds a new RequestFactory. Both chain into the
 * internal constructor, so that one holds the null checks and every instance ends up with three
 * providers set. The obsolete properties turn each provider back into a plain value on every read.
 */
using System;
using Bellelin.Core.HTTP1_1;
using Bellelin.Core.HTTP1_1.TaskBased;
using Bellelin.Core.Providers.TaskBased;

namespace Bellelin.Sports.SDK.Services
{
    public abstract class BaseService
    {
        [Obsolete("2018/11/26: Use constructor with providers instead.")]
        protected BaseService(IHttpClient httpClient, Uri baseUri)
            : this(new ValueProvider<IHttpClient>(httpClient), new ValueProvider<Uri>(baseUri))
        { }

        protected BaseService(IValueProvider<IHttpClient> httpClientProvider, IValueProvider<Uri> baseUriProvider)
            : this(httpClientProvider, baseUriProvider, new ValueProvider<IRequestFactory>(new RequestFactory()))
        { }

        internal BaseService(IValueProvider<IHttpClient> httpClientProvider, IValueProvider<Uri> baseUriProvider, IValueProvider<IRequestFactory> requestFactoryProvider)
        {
            // A null provider fails here at construction, so later code can call GetValue on these
            // properties without checking for null.
            this.HttpClientProvider = httpClientProvider ?? throw new ArgumentNullException(nameof(httpClientProvider));
            this.BaseUriProvider = baseUriProvider ?? throw new ArgumentNullException(nameof(baseUriProvider));
            this.RequestFactoryProvider = requestFactoryProvider ?? throw new ArgumentNullException(nameof(requestFactoryProvider));
        }

        // Converting *properties* to function is impossible since that would introduce name conflicts between properties and functions

        protected virtual IValueProvider<IHttpClient> HttpClientProvider { get; }
        protected virtual IValueProvider<Uri> BaseUriProvider { get; }

        /// <summary>
        /// Being internal, only code in this assembly can override or read the factory provider.
        /// </summary>
        internal virtual IValueProvider<IRequestFactory> RequestFactoryProvider { get; }

        [Obsolete("2018/11/26: Use HttpClientProvider instead.")]
        protected virtual IHttpClient HttpClient => this.HttpClientProvider.GetValue().GetAwaiter().GetResult();

        [Obsolete("2018/11/26: Use BaseUriProvider instead.")]
        protected virtual Uri BaseUri => this.BaseUriProvider.GetValue().GetAwaiter().GetResult();

        [Obsolete("2018/11/26: Use RequestFactory instead.")]
        protected virtual IRequestFactory RequestFactory => this.RequestFactoryProvider.GetValue().GetAwaiter().GetResult();
    }
}
