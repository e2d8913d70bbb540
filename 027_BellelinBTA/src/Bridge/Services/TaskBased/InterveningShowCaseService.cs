/*
 * Decorates an IShowCaseService so that GetShowCase runs through
 * Intervention.TryPerformOperationWithIntervention with an optional handler. It passes the
 * request, the handler, and the wrapped service's GetShowCase adapted by
 * InterventionAdapterProvider.Adapt.
 */
using System.Threading.Tasks;
using Bellelin.Core.Intervention.FlowContextAware.TaskBased;
using Bellelin.BTA.Intervention;
using Bellelin.BTA.Services;
using Bellelin.BTA.Services.TaskBased;

namespace Bellelin.BTA.Bridge.Services.TaskBased
{
    public class InterveningShowCaseService : DecoratingShowCaseService
    {
        protected virtual IInterventionHandler<GetShowCaseRequestParameters, BTA.Services.TaskBased.GetShowCaseResult> GetShowCaseHandler { get; }

        public InterveningShowCaseService(
            IShowCaseService decoratedObject,
            IInterventionHandler<GetShowCaseRequestParameters, BTA.Services.TaskBased.GetShowCaseResult> getShowCaseHandler = null)
            : base(decoratedObject)
        {
            // Stored as given; null is allowed because the parameter defaults to null.
            GetShowCaseHandler = getShowCaseHandler;
        }
        
        #region DecoratingShowCaseService

        /// <summary>
        /// Uses DecoratedObject directly rather than the base override, so the base forwarding is
        /// replaced, not added to.
        /// </summary>
        protected override Task<BTA.Services.TaskBased.GetShowCaseResult> GetShowCase(BTA.Services.GetShowCaseRequestParameters requestParameters)
        {
            return Intervention.TryPerformOperationWithIntervention(requestParameters, GetShowCaseHandler,
                InterventionAdapterProvider.Adapt<GetShowCaseRequestParameters, BTA.Services.TaskBased.GetShowCaseResult>(DecoratedObject.GetShowCase));
        }

        #endregion
    }
}
