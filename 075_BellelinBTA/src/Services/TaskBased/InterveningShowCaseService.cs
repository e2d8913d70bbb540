/*
 * Show case decorator that passes GetShowCase through TryPerformOperationWithIntervention with
 * three arguments besides the request: the optional handler, the decorated GetShowCase adapted by
 * InterventionAdapterProvider.Adapt, and a null token, since IShowCaseService.GetShowCase takes no
 * cancellation token.
 */
using Bellelin.BTA.Bridge.Services.TaskBased;
using Bellelin.BTA.Intervention;
using Bellelin.Core.Intervention.FlowContextAware.TaskBased;
using System.Threading.Tasks;

namespace Bellelin.BTA.Services.TaskBased
{
    public class InterveningShowCaseService : DecoratingShowCaseService
    {
        public InterveningShowCaseService(IShowCaseService decoratedObject, IInterventionHandler<GetShowCaseRequestParameters, GetShowCaseResult> getShowCaseHandler = null)
            : base(decoratedObject)
        {
            GetShowCaseHandler = getShowCaseHandler;
        }

        /// <summary>
        /// Virtual, so a subclass can supply a handler chosen per call instead of the one, possibly
        /// null, given to the constructor.
        /// </summary>
        protected virtual IInterventionHandler<GetShowCaseRequestParameters, GetShowCaseResult> GetShowCaseHandler { get; }

        protected override Task<GetShowCaseResult> GetShowCase(GetShowCaseRequestParameters requestParameters)
        {
            return Bellelin.BTA.Bridge.Services.Intervention.TryPerformOperationWithIntervention(requestParameters, GetShowCaseHandler, InterventionAdapterProvider.Adapt<GetShowCaseRequestParameters, GetShowCaseResult>(DecoratedObject.GetShowCase), null);
        }
    }
}
