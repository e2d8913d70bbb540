/*
 * Wraps an INte2HubService so that each GetNte2Hub call goes through
 * Intervention.TryPerformOperationWithIntervention with the supplied handler. The wrapped method
 * is passed as the operation.
 */
using Bellelin.BTA.Services;
using Bellelin.BTA.Services.TaskBased;
using Bellelin.Core.Intervention.FlowContextAware.TaskBased;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.BTA.Bridge.Services.TaskBased
{
    public class InterveningNte2HubService : DecoratingNte2HubService
    {
        public InterveningNte2HubService(INte2HubService decoratedObject, IInterventionHandler<GetNte2HubRequestParameters, GetNte2HubResult> getNte2HubHandler)
            : base(decoratedObject)
        {
            // The handler is required. Null fails at construction.
            GetNte2HubHandler = getNte2HubHandler ?? throw new ArgumentNullException(nameof(getNte2HubHandler));
        }

        protected IInterventionHandler<GetNte2HubRequestParameters, GetNte2HubResult> GetNte2HubHandler { get; }

        protected override Task<GetNte2HubResult> GetNte2Hub(GetNte2HubRequestParameters requestParameters, CancellationToken? cancellationToken)
        {
            // Binds the inherited DecoratedObject's interface method as a delegate and returns the
            // resulting task without awaiting.
            return
                Intervention.TryPerformOperationWithIntervention(
                                    requestParameters,
                                    GetNte2HubHandler,
                                    DecoratedObject.GetNte2Hub,
                                    cancellationToken);
        }
    }
}
