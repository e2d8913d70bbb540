/*
 * Contract for fetching credits from request parameters, with an optional cancellation token that
 * defaults to null.
 */
using System.Threading;
using System.Threading.Tasks;
using Bellelin.BTA.Services;


namespace Bellelin.BTA.Bridge.Services.TaskBased
{
    public interface ICreditsService
    {
        Task<Bellelin.BTA.Services.TaskBased.GetCreditsResult> GetCredits(GetCreditsRequestParameters requestParameters, CancellationToken? cancellationToken = null);
    }
}
