/*
 * Decorates an ICreditsService so that GetCredits runs through an optional intervention handler.
 * Intervention.TryPerformOperationWithIntervention receives the parameters, the handler, the
 * decorated service's GetCredits and the cancellation token.
 */
using Bellelin.BTA.Services;
using Bellelin.Core.Intervention.FlowContextAware.TaskBased;
using System.Threading;
using System.Threading.Tasks;
using TaskBasedServices = Bellelin.BTA.Services.TaskBased;

namespace Bellelin.BTA.Bridge.Services.TaskBased
{
    public class InterveningCreditsService : DecoratingCreditsService
    {
        /// <summary>
        /// The handler defaults to null and is kept as given; only the decorated service is
        /// null-checked, by the base.
        /// </summary>
        public InterveningCreditsService(ICreditsService objectToDecorate,
            IInterventionHandler<GetCreditsRequestParameters, TaskBasedServices.GetCreditsResult> getCreditsInterventionHandler = null)
            : base(objectToDecorate)
        {
            GetCreditsInterventionHandler = getCreditsInterventionHandler;
        }

        protected virtual IInterventionHandler<GetCreditsRequestParameters, TaskBasedServices.GetCreditsResult>
            GetCreditsInterventionHandler
        {
            get;
        }
        protected override Task<TaskBasedServices.GetCreditsResult>
            GetCredits(GetCreditsRequestParameters requestParameters, CancellationToken? cancellationToken)
        {
            // DecoratedCreditsService is virtual and is read here on each call.
            return Intervention.TryPerformOperationWithIntervention(requestParameters, GetCreditsInterventionHandler, DecoratedCreditsService.GetCredits, cancellationToken);
        }
    }
}
