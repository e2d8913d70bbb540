/*
 * Gives implementers of IAccountInfoService a base in which getting and updating account info are
 * protected abstract methods. The interface members are implemented explicitly and only forward to
 * those methods, so callers reach them through the interface while subclasses override the
 * protected versions.
 */
namespace Bellelin.BTA.Bridge.Services.TaskBased
{
    using System.Threading;
    using System.Threading.Tasks;
    using GetAccountInfoResult = Bellelin.BTA.Services.TaskBased.GetAccountInfoResult;
    using UpdateAccountInfoResult = Bellelin.BTA.Services.TaskBased.UpdateAccountInfoResult;

    public abstract class BaseAccountInfoService : IAccountInfoService
    {
        /// <summary>
        /// Subclasses supply the real behaviour here. The nullable cancellation token arrives
        /// unchanged from the interface call.
        /// </summary>
        protected abstract Task<GetAccountInfoResult>
            GetAccountInfo(Bellelin.BTA.Services.GetAccountInfoRequestParameters requestParameters,
                 CancellationToken? cancellationToken);

        protected abstract Task<UpdateAccountInfoResult>
            UpdateAccountInfo(Bellelin.BTA.Services.UpdateAccountInfoRequestParameters requestParameters,
                CancellationToken? cancellationToken);

        /// <summary>
        /// This is an explicit implementation, so it is reachable only through an
        /// IAccountInfoService reference, not on the class type.
        /// </summary>
        Task<GetAccountInfoResult> IAccountInfoService.GetAccountInfo(Bellelin.BTA.Services.GetAccountInfoRequestParameters requestParameters,
            CancellationToken? cancellationToken)
        {
            return GetAccountInfo(requestParameters, cancellationToken);
        }

        Task<UpdateAccountInfoResult> IAccountInfoService.UpdateAccountInfo(Bellelin.BTA.Services.UpdateAccountInfoRequestParameters requestParameters,
            CancellationToken? cancellationToken)
        {
            return UpdateAccountInfo(requestParameters, cancellationToken);
        }
    }
}
