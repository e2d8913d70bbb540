/*
 * Adapts a concrete GlobalDataService instance to the IGlobalDataService interface by passing each
 * of the five operations to it unchanged. Calls arrive through the explicit interface members of
 * BaseGlobalDataService, reach the overrides here, and return the wrapped service's task directly.
 * The wrapped instance is set once, at construction.
 */
using System;
using System.Threading.Tasks;
using Bellelin.BTA.Services.TaskBased;

namespace Bellelin.BTA.Bridge.Services.TaskBased
{
    public class BridgingGlobalDataService : BaseGlobalDataService
    {
        public BridgingGlobalDataService(GlobalDataService bridgedGlobalDataService)
        {
            // A null service is rejected here, so the overrides can call through
            // BridgedGlobalDataService without null checks.
            BridgedGlobalDataService = bridgedGlobalDataService ?? throw new ArgumentNullException(nameof(bridgedGlobalDataService));
        }

        /// <summary>
        /// Virtual so a subclass can return a different instance; every override below reads the
        /// service through this property.
        /// </summary>
        protected virtual GlobalDataService BridgedGlobalDataService { get; }

        #region BaseGlobalDataService

        protected override Task<BTA.Services.TaskBased.GetServerListResult> GetServerList(BTA.Services.GetServerListRequestParameters requestParameters)
        {
            return BridgedGlobalDataService.GetServerList(requestParameters);
        }

        protected override Task<BTA.Services.TaskBased.GetCategoriesResult> GetCategories(BTA.Services.GetCategoriesRequestParameters requestParameters)
        {
            return BridgedGlobalDataService.GetCategories(requestParameters);
        }

        protected override Task<BTA.Services.TaskBased.GetChannelsResult> GetChannels(BTA.Services.GetChannelsRequestParameters requestParameters)
        {
            return BridgedGlobalDataService.GetChannels(requestParameters);
        }

        protected override Task<BTA.Services.TaskBased.GetDetailsResult> GetDetails(BTA.Services.GetDetailsRequestParameters requestParameters)
        {
            return BridgedGlobalDataService.GetDetails(requestParameters);
        }

        protected override Task<BTA.Services.TaskBased.GetGlobalDataResult> GetGlobalData(BTA.Services.GetGlobalDataRequestParameters requestParameters)
        {
            return BridgedGlobalDataService.GetGlobalData(requestParameters);
        }

        #endregion
    }
}
