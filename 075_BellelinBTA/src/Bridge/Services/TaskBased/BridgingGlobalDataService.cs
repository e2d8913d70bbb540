/*
 * Wraps a task-based GlobalDataService and serves all five global data operations by forwarding
 * each to it, returning its tasks unchanged. The using alias fixes which type the name
 * GlobalDataService means in this file. Because the class is internal, it can be built only inside
 * its assembly; callers reach it through the global data service interface.
 */
using System;
using System.Threading.Tasks;
using Bellelin.BTA.Services;
using Bellelin.BTA.Services.TaskBased;
using GlobalDataService = Bellelin.BTA.Services.TaskBased.GlobalDataService;

namespace Bellelin.BTA.Bridge.Services.TaskBased
{
    internal class BridgingGlobalDataService : BaseGlobalDataService
    {
        #region Constructors
        /// <summary>
        /// A null service throws ArgumentNullException here, rather than a NullReferenceException
        /// on the first forwarded call.
        /// </summary>
        public BridgingGlobalDataService(GlobalDataService bridgedGlobalDataService)
        {
            BridgedGlobalDataService = bridgedGlobalDataService ?? throw new ArgumentNullException(nameof(bridgedGlobalDataService));
        }
        #endregion Constructors

        #region GlobalDataService
        /// <summary>
        /// This property is read on every call. Because it is virtual, one override changes the
        /// target for all five operations at once.
        /// </summary>
        protected virtual GlobalDataService BridgedGlobalDataService { get; }
        #endregion GlobalDataService

        #region BaseGlobalDataService
        #region ServerList
        /// <summary>
        /// Parameters and token pass through unvalidated, so null parameters reach the wrapped
        /// service as they are.
        /// </summary>
        protected override Task<GetServerListResult> GetServerList(GetServerListRequestParameters requestParameters, System.Threading.CancellationToken? token)
        {
            return BridgedGlobalDataService.GetServerList(requestParameters, token);
        }
        #endregion ServerList

        #region Category
        protected override Task<GetCategoriesResult> GetCategories(GetCategoriesRequestParameters requestParameters, System.Threading.CancellationToken? token)
        {
            return BridgedGlobalDataService.GetCategories(requestParameters, token);
        }
        #endregion Category

        #region Channel
        protected override Task<GetChannelsResult> GetChannels(GetChannelsRequestParameters requestParameters, System.Threading.CancellationToken? token)
        {
            return BridgedGlobalDataService.GetChannels(requestParameters, token);
        }
        #endregion Channel

        #region Detail
        protected override Task<GetDetailsResult> GetDetails(GetDetailsRequestParameters requestParameters, System.Threading.CancellationToken? token)
        {
            return BridgedGlobalDataService.GetDetails(requestParameters, token);
        }
        #endregion Detail

        #region GlobalData
        protected override Task<GetGlobalDataResult> GetGlobalData(GetGlobalDataRequestParameters requestParameters, System.Threading.CancellationToken? token)
        {
            return BridgedGlobalDataService.GetGlobalData(requestParameters, token);
        }
        #endregion GlobalData
        #endregion BaseGlobalDataService
    }
}
