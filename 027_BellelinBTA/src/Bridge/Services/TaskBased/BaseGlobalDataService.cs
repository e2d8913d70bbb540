/*
 * Lets subclasses supply the five global-data operations as protected abstract methods, while the
 * class itself implements IGlobalDataService through explicit interface members. Each interface
 * member passes its request parameters to the matching protected method and returns that task
 * unchanged, without awaiting or wrapping it. Because the interface members are explicit, outside
 * code reaches the operations only through an IGlobalDataService reference.
 */
using System.Threading.Tasks;
using Bellelin.BTA.Services.TaskBased;

namespace Bellelin.BTA.Bridge.Services.TaskBased
{
    public abstract class BaseGlobalDataService : IGlobalDataService
    {
        /// <summary>
        /// Overrides of these methods do the real work; within this class only the explicit members
        /// below call them.
        /// </summary>
        protected abstract Task<BTA.Services.TaskBased.GetCategoriesResult> GetCategories(BTA.Services.GetCategoriesRequestParameters requestParameters);
        protected abstract Task<BTA.Services.TaskBased.GetChannelsResult> GetChannels(BTA.Services.GetChannelsRequestParameters requestParameters);
        protected abstract Task<BTA.Services.TaskBased.GetDetailsResult> GetDetails(BTA.Services.GetDetailsRequestParameters requestParameters);
        protected abstract Task<BTA.Services.TaskBased.GetGlobalDataResult> GetGlobalData(BTA.Services.GetGlobalDataRequestParameters requestParameters);
        protected abstract Task<BTA.Services.TaskBased.GetServerListResult> GetServerList(BTA.Services.GetServerListRequestParameters requestParameters);

        #region IGlobalDataService

        /// <summary>
        /// Inside the class, the unqualified name binds to the protected abstract method, so this
        /// call forwards to it and does not recurse.
        /// </summary>
        Task<BTA.Services.TaskBased.GetCategoriesResult> IGlobalDataService.GetCategories(BTA.Services.GetCategoriesRequestParameters requestParameters)
        {
            return GetCategories(requestParameters);
        }

        Task<BTA.Services.TaskBased.GetChannelsResult> IGlobalDataService.GetChannels(BTA.Services.GetChannelsRequestParameters requestParameters)
        {
            return GetChannels(requestParameters);
        }

        Task<BTA.Services.TaskBased.GetDetailsResult> IGlobalDataService.GetDetails(BTA.Services.GetDetailsRequestParameters requestParameters)
        {
            return GetDetails(requestParameters);
        }

        Task<BTA.Services.TaskBased.GetGlobalDataResult> IGlobalDataService.GetGlobalData(BTA.Services.GetGlobalDataRequestParameters requestParameters)
        {
            return GetGlobalData(requestParameters);
        }

        Task<BTA.Services.TaskBased.GetServerListResult> IGlobalDataService.GetServerList(BTA.Services.GetServerListRequestParameters requestParameters)
        {
            return GetServerList(requestParameters);
        }
        #endregion
    }
}
