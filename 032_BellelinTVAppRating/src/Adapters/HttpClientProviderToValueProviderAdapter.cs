using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core.Container;
using Bellelin.Core.HTTP1_1.TaskBased;
using Bellelin.Core.Providers.TaskBased;
using IHttpClientProvider = Bellelin.Core.Providers.TaskBased.IHttpClientProvider;

namespace Bellelin.TV.AppRating.Adapters
{
    /// <summary>
    /// Adapter for a value provider of IHttpClient based on a HTTP client provider.
    /// </summary>
    /// <remarks>This will be obsolete when all AppRating service (factories) are changed to use IHttpClientProvider instead of IValueProvider&lt;IHttpClient&gt;</remarks>
    internal class HttpClientProviderToValueProviderAdapter
        : IValueProvider<IHttpClient>
        , Bellelin.Core.Providers.IValueProvider<Task<IHttpClient>>
        , IContainer<IHttpClientProvider>
    {
        /// <summary>
        /// Initializes a new instance of this class with required parameters.
        /// </summary>
        /// <param name="httpClientProvider"> THe HTTP client provider.</param>
        public HttpClientProviderToValueProviderAdapter(IHttpClientProvider httpClientProvider)
        {
            // No null check is made here; a null provider fails only when GetValue is first
            // called.
            ContainedHttpClientProvider = httpClientProvider;
        }

        /// <summary>
        /// Gets the client provider.
        /// </summary>
        protected virtual IHttpClientProvider ContainedHttpClientProvider { get; }


        /// <inheritdoc />
        IHttpClientProvider IContainer<IHttpClientProvider>.ContainedItem => ContainedHttpClientProvider;
        /// <inheritdoc />
        Task<IHttpClient> IValueProvider<IHttpClient>.GetValue(CancellationToken? token) => ((IValueProvider<IHttpClient>)ContainedHttpClientProvider).GetValue(token);
        /// <inheritdoc />
        Task<IHttpClient> Bellelin.Core.Providers.IValueProvider<Task<IHttpClient>>.GetValue() => ((IValueProvider<IHttpClient>)ContainedHttpClientProvider).GetValue(null);
    }
}
