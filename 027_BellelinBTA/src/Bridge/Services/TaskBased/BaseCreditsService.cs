/*
 * Base for ICreditsService whose single credits query is a protected abstract method. The explicit
 * interface member forwards the request parameters and the nullable cancellation token to it
 * unchanged.
 */
using Bellelin.BTA.Services;
using System.Threading;
using System.Threading.Tasks;
using BellelinBtaCreditsService = Bellelin.BTA.Services.TaskBased.CreditsService;
using TaskBasedServices = Bellelin.BTA.Services.TaskBased;

namespace Bellelin.BTA.Bridge.Services.TaskBased
{
    public abstract class BaseCreditsService : ICreditsService
    {
        /// <summary>
        /// Override this to implement the query; callers reach it only through ICreditsService.
        /// </summary>
        protected abstract Task<TaskBasedServices.GetCreditsResult> GetCredits(GetCreditsRequestParameters requestParameters,
            CancellationToken? cancellationToken);

        Task<TaskBasedServices.GetCreditsResult> ICreditsService.GetCredits(GetCreditsRequestParameters requestParameters,
            CancellationToken? cancellationToken)
        {
            return GetCredits(requestParameters, cancellationToken);
        }
    }
}
