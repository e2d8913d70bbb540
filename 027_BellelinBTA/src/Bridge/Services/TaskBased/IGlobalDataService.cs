/*
 * Declares an asynchronous contract for five global-data queries. Each method takes its own
 * request-parameters object and returns a task of a matching TaskBased result. No signature
 * accepts a cancellation token.
 */
using System.Threading.Tasks;
using Bellelin.BTA.Services;

namespace Bellelin.BTA.Bridge.Services.TaskBased
{
    public interface IGlobalDataService
    {
        /// <summary>
        /// The result types are fully qualified because two namespaces, Bellelin.BTA.Services and
        /// Bellelin.BTA.Services.TaskBased, are in scope.
        /// </summary>
        Task<Bellelin.BTA.Services.TaskBased.GetServerListResult> GetServerList(
            GetServerListRequestParameters requestParameters);
        /// <summary>
        /// Pairs GetCategoriesRequestParameters with GetCategoriesResult, following the same
        /// request-to-result naming as the other four members.
        /// </summary>
        Task<Bellelin.BTA.Services.TaskBased.GetCategoriesResult> GetCategories(
            GetCategoriesRequestParameters requestParameters);
        Task<Bellelin.BTA.Services.TaskBased.GetChannelsResult> GetChannels(
            GetChannelsRequestParameters requestParameters);
        Task<Bellelin.BTA.Services.TaskBased.GetDetailsResult> GetDetails(
            GetDetailsRequestParameters requestParameters);
        Task<Bellelin.BTA.Services.TaskBased.GetGlobalDataResult> GetGlobalData(
            GetGlobalDataRequestParameters requestParameters);
    }
}
