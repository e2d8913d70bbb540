/*
 * Exposes LastSearchesService through ILastSearchesService by way of BaseBridge, which takes the
 * HTTP client and base URI providers and gets its service from the InstantiateService override.
 * Unlike the other bridges shown here, this single operation carries an optional cancellation
 * token. The explicit interface member forwards to a protected virtual GetLastSearches, which
 * passes the token to GetServiceAndExecuteMethod and calls the service with the token that the
 * lambda receives.
 */
namespace Bellelin.BTA.Bridge.Services.TaskBased
{
    using Bellelin.BTA.Services;
    using Bellelin.BTA.Bridge.TaskBased;
    using LastSearchesItemModule = Bellelin.BTA.Services.TaskBased;
    using Bellelin.Core;
    using Bellelin.Core.HTTP1_1.TaskBased;
    using System;
    using System.Threading;
    using System.Threading.Tasks;

    /// <summary>
    /// <see cref="ILastSearchesService"/> bridge implementation.
    /// </summary>
    [Obsolete("2019/01/28: Use BridgingLastSearchesService instead.")]
    public class LastSearchesServiceBridge : BaseBridge<LastSearchesItemModule.LastSearchesService>, ILastSearchesService
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="LastSearchesServiceBridge"/> class.
        /// </summary>
        /// <param name="httpClientProvider">
        /// The <see cref="IHttpClientProvider"/> instance.
        /// </param>
        /// <param name="baseUriProvider">
        /// The <see cref="IUriProvider"/> instance.
        /// </param>
        public LastSearchesServiceBridge(IHttpClientProvider httpClientProvider, IUriProvider baseUriProvider)
            : base(httpClientProvider, baseUriProvider)
        {
        }

        #endregion

        #region Public and overriden Methods

        /// <see cref="BaseBridge{TService}.InstantiateService(IHttpClient, Uri)"/>.
        protected override LastSearchesItemModule.LastSearchesService InstantiateService(IHttpClient httpClient, Uri baseUri)
        {
            // Builds the service from the client and base URI passed in. Nothing is stored on the
            // bridge.
            return new LastSearchesItemModule.LastSearchesService(httpClient, baseUri);
        }

        #endregion

        #region ILastSearchesService Methods

        /// <see cref="ILastSearchesService.GetLastSearches(BTA.Services.TaskBased.LastSearchesRequestParameters, System.Nullable{System.Threading.CancellationToken})"/>
        protected virtual Task<LastSearchesItemModule.LastSearchesResult> GetLastSearches(
                LastSearchesItemModule.LastSearchesRequestParameters requestParameters,
                System.Nullable<CancellationToken> cancellationToken)
        {
            // The method is protected virtual so a subclass can change what the interface call
            // does without reimplementing the interface. The lambda forwards the token that
            // GetServiceAndExecuteMethod hands it, not the caller's nullable value. Here the
            // result type is inferred from the lambda instead of being given explicitly.
            return GetServiceAndExecuteMethod
                   (
                       (service, token) =>
                           service.GetLastSearches(requestParameters, token),
                       cancellationToken
                   );
        }

        /// <see cref="ILastSearchesService.GetLastSearches(BTA.Services.TaskBased.LastSearchesRequestParameters, System.Nullable{System.Threading.CancellationToken})"/>
        Task<LastSearchesItemModule.LastSearchesResult> ILastSearchesService.GetLastSearches(
                LastSearchesItemModule.LastSearchesRequestParameters requestParameters,
                System.Nullable<CancellationToken> cancellationToken)
        {
                // The explicit implementation only forwards, so callers holding an
                // ILastSearchesService reach the virtual method above and any override of it.
                return GetLastSearches(requestParameters, cancellationToken);
        }

        #endregion
    }
}
