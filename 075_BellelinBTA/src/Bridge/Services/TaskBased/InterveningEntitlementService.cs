/*
 * Entitlement decorator that runs each operation through
 * Intervention.TryPerformOperationWithIntervention. It pairs the request with an optional
 * per-operation intervention handler and with the wrapped service's matching method. The handlers
 * are fixed at construction and read through virtual properties on every call.
 */
using System.Threading.Tasks;
using System.Threading;

using Bellelin.BTA.Services;
using Bellelin.BTA.Services.TaskBased;
using Bellelin.Core.Intervention.FlowContextAware.TaskBased;

namespace Bellelin.BTA.Bridge.Services.TaskBased
{
    public class InterveningEntitlementService : DecoratingEntitlementService
    {
        #region Constructors
        /// <summary>
        /// Both handlers default to null, so the class can be built with only the service to wrap.
        /// A null handler is handed to the helper as it is.
        /// </summary>
        public InterveningEntitlementService(IEntitlementService entitlementServiceToDecorate, IInterventionHandler<CheckEntitlementRequestParameters, CheckEntitlementResult> checkEntitlementHandler = null, IInterventionHandler<GetUrlRequestParameters, GetUrlResult> getUrlHandler = null)
            : base(entitlementServiceToDecorate)
        {
            // Assigning a get-only auto-property in the constructor writes its backing field. If a
            // subclass overrides the virtual property, the methods below read the override
            // instead.
            CheckEntitlementHandler = checkEntitlementHandler;
            GetUrlHandler = getUrlHandler;
        }
        #endregion Constructors

        #region DecoratingEntitlementService
        protected virtual IInterventionHandler<CheckEntitlementRequestParameters, CheckEntitlementResult> CheckEntitlementHandler { get; }

        protected override Task<CheckEntitlementResult> CheckEntitlement(CheckEntitlementRequestParameters requestParameters, CancellationToken? token)
        {
            // The method group is bound to the decorated service when this line runs. It is given
            // to the helper together with the handler and the token.
            return Intervention.TryPerformOperationWithIntervention<
                CheckEntitlementRequestParameters,
                CheckEntitlementResult>(
                    requestParameters,
                    CheckEntitlementHandler,
                    base.DecoratedEntitlementService.CheckEntitlement,
                    token);
        }

        protected virtual IInterventionHandler<GetUrlRequestParameters, GetUrlResult> GetUrlHandler { get; }

        protected override Task<GetUrlResult> GetUrl(GetUrlRequestParameters requestParameters, CancellationToken? token)
        {
            return Intervention.TryPerformOperationWithIntervention<
                GetUrlRequestParameters,
                GetUrlResult>(
                    requestParameters,
                    GetUrlHandler,
                    base.DecoratedEntitlementService.GetUrl,
                    token);
        }
        #endregion
    }
}
