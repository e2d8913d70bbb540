/*
 * Wraps an INte2SwimlaneService so that GetNte2Swimlane runs through
 * Intervention.TryPerformOperationWithIntervention. The call receives the request, a required
 * handler and the wrapped service's own method as the operation.
 */
using Bellelin.BTA.Services;
using Bellelin.BTA.Services.TaskBased;
using Bellelin.Core.Intervention.FlowContextAware.TaskBased;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.BTA.Bridge.Services.TaskBased
{
    public class InterveningNte2SwimlaneService : DecoratingNte2SwimlaneService
    {
        public InterveningNte2SwimlaneService(INte2SwimlaneService objectToDecorate, IInterventionHandler<GetNte2SwimlaneRequestParameters, GetNte2SwimlaneResult> getNte2SwimlaneHandler)
            : base(objectToDecorate)
        {
            // Unlike the recording variant, this handler is mandatory, and null throws here.
            GetNte2SwimlaneHandler = getNte2SwimlaneHandler ?? throw new ArgumentNullException(nameof(getNte2SwimlaneHandler));
        }

        protected IInterventionHandler<GetNte2SwimlaneRequestParameters, GetNte2SwimlaneResult> GetNte2SwimlaneHandler { get; }

        protected override Task<GetNte2SwimlaneResult> GetNte2Swimlane(GetNte2SwimlaneRequestParameters requestParameters, CancellationToken? cancellationToken)
        {
            // The method group is bound to DecoratedObject at each call. The task from the
            // intervention helper is returned directly.
            return
                Intervention.TryPerformOperationWithIntervention(
                                    requestParameters,
                                    GetNte2SwimlaneHandler,
                                    DecoratedObject.GetNte2Swimlane,
                                    cancellationToken);
        }
    }
}
