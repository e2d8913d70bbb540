/*
 * Decorates an IAccountInfoService so that each get or update can be routed through an optional
 * intervention handler. Both overrides give Intervention.TryPerformOperationWithIntervention the
 * request parameters, the handler for that operation, the decorated service's method as the
 * operation to run, and the caller's token. Handlers are supplied at construction, may be omitted,
 * and are read from their properties on each call.
 */
namespace Bellelin.BTA.Bridge.Services.TaskBased
{
    using Bellelin.BTA.Services;
    using Bellelin.Core.Intervention.FlowContextAware.TaskBased;
    using System.Threading;
    using System.Threading.Tasks;
    using GetAccountInfoResult = Bellelin.BTA.Services.TaskBased.GetAccountInfoResult;
    using UpdateAccountInfoResult = Bellelin.BTA.Services.TaskBased.UpdateAccountInfoResult;

    public class InterveningAccountInfoService : DecoratingAccountInfoService
    {
        /// <summary>
        /// Both handlers default to null and are stored without checks. Only the decorated service
        /// itself must be non-null, which the base constructor enforces.
        /// </summary>
        public InterveningAccountInfoService(IAccountInfoService objectToDecorate,
            IInterventionHandler<GetAccountInfoRequestParameters, GetAccountInfoResult> getAccountInfoInterventionHandler = null,
            IInterventionHandler<UpdateAccountInfoRequestParameters, UpdateAccountInfoResult> updateAccountInfoInterventionHandler = null)
            : base(objectToDecorate)
        {
            GetAccountInfoInterventionHandler = getAccountInfoInterventionHandler;
            UpdateAccountInfoInterventionHandler = updateAccountInfoInterventionHandler;
        }
        protected virtual IInterventionHandler<GetAccountInfoRequestParameters, GetAccountInfoResult> GetAccountInfoInterventionHandler
        {
            get;
        }
        protected virtual IInterventionHandler<UpdateAccountInfoRequestParameters, UpdateAccountInfoResult> UpdateAccountInfoInterventionHandler
        {
            get;
        }
        protected override Task<GetAccountInfoResult> GetAccountInfo(GetAccountInfoRequestParameters requestParameters,
            CancellationToken? token)
        {
            // The method group binds to the interface member, so the decorated service's own
            // forwarding or intervention runs inside this one.
            return Intervention.TryPerformOperationWithIntervention(requestParameters, GetAccountInfoInterventionHandler, DecoratedAccountInfoService.GetAccountInfo, token);
        }

        protected override Task<UpdateAccountInfoResult> UpdateAccountInfo(UpdateAccountInfoRequestParameters requestParameters,
            CancellationToken? token)
        {
            return Intervention.TryPerformOperationWithIntervention(requestParameters, UpdateAccountInfoInterventionHandler, DecoratedAccountInfoService.UpdateAccountInfo, token);
        }
    }
}
