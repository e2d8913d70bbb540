/*
 * Forwards each of the five global data operations of the interface to a matching protected
 * abstract method, separating the public contract from the override points. The interface members
 * are implemented explicitly, so they are not virtual and cannot be overridden. A derived class
 * changes behaviour only by overriding the protected methods. Callers holding a reference typed as
 * this class must cast it to the interface to make any call.
 */
using Bellelin.BTA.Services;
using Bellelin.BTA.Services.TaskBased;
using System.Threading.Tasks;


namespace Bellelin.BTA.Bridge.Services.TaskBased
{
    public abstract class BaseGlobalDataService : IGlobalDataService
    {
        #region IGlobalDataService
        #region GlobalData
        /// <summary>
        /// Each protected abstract method here receives the request parameters and the optional
        /// token exactly as the caller passed them, with no null check on either.
        /// </summary>
        protected abstract Task<GetGlobalDataResult> GetGlobalData(GetGlobalDataRequestParameters requestParameters, System.Threading.CancellationToken? token);

        #region IGlobalDataService
        /// <summary>
        /// Returns the derived class's task itself rather than awaiting it. An exception thrown
        /// synchronously by the override therefore propagates at once, and a faulted or cancelled
        /// task reaches the caller as produced.
        /// </summary>
        Task<GetGlobalDataResult> IGlobalDataService.GetGlobalData(GetGlobalDataRequestParameters requestParameters, System.Threading.CancellationToken? token)
        {
            return GetGlobalData(requestParameters, token);
        }
        #endregion IGlobalDataService
        #endregion GlobalData

        #region Category
        protected abstract Task<GetCategoriesResult> GetCategories(GetCategoriesRequestParameters requestParameters, System.Threading.CancellationToken? token);

        #region IGlobalDataService
        /// <summary>
        /// Nothing runs after the protected call returns, so results are never inspected or altered
        /// at this level.
        /// </summary>
        Task<GetCategoriesResult> IGlobalDataService.GetCategories(GetCategoriesRequestParameters requestParameters, System.Threading.CancellationToken? token)
        {
            return GetCategories(requestParameters, token);
        
        }
        #endregion IGlobalDataService
        #endregion Category

        #region Channel
        protected abstract Task<GetChannelsResult> GetChannels(GetChannelsRequestParameters requestParameters, System.Threading.CancellationToken? token);

        #region IGlobalDataService
        Task<GetChannelsResult> IGlobalDataService.GetChannels(GetChannelsRequestParameters requestParameters, System.Threading.CancellationToken? token)
        {
            return GetChannels(requestParameters, token);
        }
        #endregion IGlobalDataService
        #endregion Channel

        #region Detail
        protected abstract Task<GetDetailsResult> GetDetails(GetDetailsRequestParameters requestParameters, System.Threading.CancellationToken? token);

        #region IGlobalDataService
        Task<GetDetailsResult> IGlobalDataService.GetDetails(GetDetailsRequestParameters requestParameters, System.Threading.CancellationToken? token)
        {
            return GetDetails(requestParameters, token);
        }
        #endregion IGlobalDataService
        #endregion Detail

        #region ServerList
        protected abstract Task<GetServerListResult> GetServerList(GetServerListRequestParameters requestParameters, System.Threading.CancellationToken? token);

        #region IGlobalDataService
        Task<GetServerListResult> IGlobalDataService.GetServerList(GetServerListRequestParameters requestParameters, System.Threading.CancellationToken? token)
        {
            return GetServerList(requestParameters, token);
        }
        #endregion IGlobalDataService
        #endregion ServerList

        #endregion IGlobalDataService
    }
}
