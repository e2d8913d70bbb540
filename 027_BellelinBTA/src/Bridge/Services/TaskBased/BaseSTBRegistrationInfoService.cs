/*
 * Gives the registration service the same shape as the other base services: two protected abstract
 * operations, each reached through an explicit ISTBRegistrationInfoService member. That member
 * passes the request and the optional cancellation token straight through and returns the task
 * unchanged.
 */
using Bellelin.BTA.Services;
using Bellelin.BTA.Services.TaskBased;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.BTA.Bridge.Services.TaskBased
{
    public abstract class BaseSTBRegistrationInfoService : ISTBRegistrationInfoService
    {
        /// <summary>
        /// The null default on the token applies only when a subclass calls these methods directly;
        /// the interface members always pass on the caller's token, null included.
        /// </summary>
        protected abstract Task<BTA.Services.TaskBased.GetSTBRegistrationInfoResult> GetSTBRegistrationInfo(GetSTBRegistrationInfoRequestParameters requestParameters, CancellationToken? cancellationToken = default(CancellationToken?));
        protected abstract Task<BTA.Services.TaskBased.UpdateSTBRegistrationInfoResult> UpdateSTBRegistrationInfo(UpdateSTBRegistrationInfoRequestParameters requestParameters, CancellationToken? cancellationToken = default(CancellationToken?));

        #region ISTBRegistrationInfoService

        Task<GetSTBRegistrationInfoResult> ISTBRegistrationInfoService.GetSTBRegistrationInfo(GetSTBRegistrationInfoRequestParameters requestParameters, CancellationToken? cancellationToken)
        {
            return GetSTBRegistrationInfo(requestParameters, cancellationToken);
        }

        Task<UpdateSTBRegistrationInfoResult> ISTBRegistrationInfoService.UpdateSTBRegistrationInfo(UpdateSTBRegistrationInfoRequestParameters requestParameters, CancellationToken? cancellationToken)
        {
            return UpdateSTBRegistrationInfo(requestParameters, cancellationToken);
        }

        #endregion
    }
}
