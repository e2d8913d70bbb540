/*
 * Exposes the task-based global data operations through IGlobalDataService by deriving from
 * BaseBridge. BaseBridge is built from an HTTP client provider and a base URI provider, and the
 * InstantiateService override supplies it with a GlobalDataService. Each of the five interface
 * members hands GetServiceAndExecuteMethod a lambda that takes the service and a token, calls the
 * same-named service method with the caller's request parameters, and returns that method's task.
 * The bridge declares no fields or state of its own.
 */
namespace Bellelin.BTA.Bridge.Services.TaskBased
{
    using Bellelin.BTA.Bridge.TaskBased;
    using Bellelin.BTA.Services;
    using Bellelin.Core;
    using Bellelin.Core.HTTP1_1.TaskBased;
    using GlobalItemModule = Bellelin.BTA.Services.TaskBased;
    using System;
    using System.Threading.Tasks;

    /// <summary>
    /// <see cref="IGlobalDataService"/> bridge implementation.
    /// </summary>
    [Obsolete("2019/01/28: Use BridgingGlobalDataService instead.")]
    public class GlobalDataServiceBridge : BaseBridge<GlobalItemModule.GlobalDataService>, IGlobalDataService
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="GlobalDataServiceBridge"/> class.
        /// </summary>
        /// <param name="httpClientProvider">
        /// The <see cref="IHttpClientProvider"/> instance.
        /// </param>
        /// <param name="baseUriProvider">
        /// The <see cref="IUriProvider"/> instance.
        /// </param>
        public GlobalDataServiceBridge(IHttpClientProvider httpClientProvider, IUriProvider baseUriProvider)
            : base(httpClientProvider, baseUriProvider)
        {
        }

        #endregion

        #region Public and overriden Methods

        /// <see cref="BaseBridge{TService}.InstantiateService(IHttpClient, Uri)"/>.
        protected override GlobalItemModule.GlobalDataService InstantiateService(IHttpClient httpClient, Uri baseUri)
        {
            // Only constructs the service from the client and base URI it receives. The bridge
            // keeps no reference to the returned instance.
            return new GlobalItemModule.GlobalDataService(httpClient, baseUri);
        }

        #endregion

        #region IGlobalDataService Members

        /// <seealso cref="IGlobalDataService.GetCategories(GetCategoriesRequestParameters)"/>
        Task<GlobalItemModule.GetCategoriesResult> IGlobalDataService.GetCategories(GetCategoriesRequestParameters requestParameters)
        {
            // This is an explicit interface implementation, so GetCategories can be called only
            // through an IGlobalDataService reference, not on the class itself. The lambda ignores
            // the token it receives, and no cancellation token is passed to
            // GetServiceAndExecuteMethod, so callers of this member have no way to supply one.
            return GetServiceAndExecuteMethod<GlobalItemModule.GetCategoriesResult>
                   (
                       (service, token) =>
                           service.GetCategories(requestParameters)
                   );
        }

        /// <seealso cref="IGlobalDataService.GetChannels(GetChannelsRequestParameters)"/>
        Task<GlobalItemModule.GetChannelsResult> IGlobalDataService.GetChannels(GetChannelsRequestParameters requestParameters)
        {
            // Same forwarding pattern as GetCategories. The request parameters are captured by the
            // lambda and passed on as given; this bridge does not check them for null.
            return GetServiceAndExecuteMethod<GlobalItemModule.GetChannelsResult>
                   (
                       (service, token) =>
                           service.GetChannels(requestParameters)
                   );
        }

        /// <seealso cref="IGlobalDataService.GetDetails(GetDetailsRequestParameters)"/>
        Task<GlobalItemModule.GetDetailsResult> IGlobalDataService.GetDetails(GetDetailsRequestParameters requestParameters)
        {
            // The task produced by the service's GetDetails is what GetServiceAndExecuteMethod
            // returns to the caller.
            return GetServiceAndExecuteMethod<GlobalItemModule.GetDetailsResult>
                   (
                       (service, token) =>
                           service.GetDetails(requestParameters)
                   );
        }

        /// <seealso cref="IGlobalDataService.GetGlobalData(GetGlobalDataRequestParameters)"/>
        Task<GlobalItemModule.GetGlobalDataResult> IGlobalDataService.GetGlobalData(GetGlobalDataRequestParameters requestParameters)
        {
            // Forwards GetGlobalData in the same way; the token argument of the lambda is again
            // unused.
            return GetServiceAndExecuteMethod<GlobalItemModule.GetGlobalDataResult>
                   (
                       (service, token) =>
                           service.GetGlobalData(requestParameters)
                   );
        }

        /// <seealso cref="IGlobalDataService.GetServerList(GetServerListRequestParameters)"/>
        Task<GlobalItemModule.GetServerListResult> IGlobalDataService.GetServerList(GetServerListRequestParameters requestParameters)
        {
            // The server list call follows the same pattern. Any new IGlobalDataService member
            // needs its own explicit block like this one.
            return GetServiceAndExecuteMethod<GlobalItemModule.GetServerListResult>
            (
                 (service, token) =>
                        service.GetServerList(requestParameters)
            );
        }

        #endregion
    }
}
