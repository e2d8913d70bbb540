/*
 * Implements IShowCaseService by having BaseBridge build a ShowCaseService from an HTTP client and
 * base URI, then running GetShowCase on it through GetServiceAndExecuteMethod.
 */
using Bellelin.BTA.Services;
using Bellelin.BTA.Services.TaskBased;
using Bellelin.Core;
using Bellelin.Core.BridgePattern.TaskBased;
using Bellelin.Core.HTTP1_1.TaskBased;
using System;
using System.Threading.Tasks;

namespace Bellelin.BTA.Bridge.Services.TaskBased
{
    [Obsolete("2019/01/28: Use BridgingShowCaseService instead.")]
    public class ShowCaseServiceBridge : Bridge.TaskBased.BaseBridge<ShowCaseService>, IShowCaseService
    {
        #region Constructors

        public ShowCaseServiceBridge(IHttpClientProvider httpClientProvider, IUriProvider baseUriProvider)
            : base(httpClientProvider, baseUriProvider)
        {
        }

        #endregion

        /// <summary>
        /// Called by the base class to create the service; it only wraps the client and base URI.
        /// </summary>
        protected override ShowCaseService InstantiateService(IHttpClient httpClient, Uri baseUri)
        {
           return new ShowCaseService(httpClient, baseUri);
        }

        #region IShowCaseService Members

        /// <summary>
        /// This interface takes no cancellation token, so none is passed on. The lambda ignores the
        /// token it receives because GetShowCase takes only request parameters.
        /// </summary>
        Task<GetShowCaseResult> IShowCaseService.GetShowCase(GetShowCaseRequestParameters requestParameters)
        {
            return GetServiceAndExecuteMethod ((service, token) => service.GetShowCase(requestParameters));
        }
        #endregion
    }
}
