/*
 * Declares one asynchronous last-searches query whose cancellation token is optional and defaults
 * to null when omitted.
 */
using System.Threading.Tasks;
using Bellelin.BTA.Services.TaskBased;

namespace Bellelin.BTA.Bridge.Services.TaskBased
{
    public interface ILastSearchesService
    {
        Task<Bellelin.BTA.Services.TaskBased.LastSearchesResult> GetLastSearches(LastSearchesRequestParameters requestParameters,
            System.Threading.CancellationToken? cancellationToken = null);
    }
}
