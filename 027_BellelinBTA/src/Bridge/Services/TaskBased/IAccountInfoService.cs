/*
 * Contract for reading and updating account information; each call takes request parameters and an
 * optional cancellation token and returns its own result type.
 */
using System.Threading;
using System.Threading.Tasks;
using Bellelin.BTA.Services;


namespace Bellelin.BTA.Bridge.Services.TaskBased
{
    public interface IAccountInfoService
    {
        Task<Bellelin.BTA.Services.TaskBased.GetAccountInfoResult> GetAccountInfo(GetAccountInfoRequestParameters requestParameters, CancellationToken? cancellationToken = null);
        Task<Bellelin.BTA.Services.TaskBased.UpdateAccountInfoResult> UpdateAccountInfo(UpdateAccountInfoRequestParameters requestParameters , CancellationToken? cancellationToken = null);
    }
}
