/*
 * Wraps a swim lane service so that fetching access points and fetching swim lane items each go
 * through Intervention.PerformOperationWithIntervention. Each call gets its own injected handler,
 * with the base decorator's forwarding call as the operation. The observable item stream is not
 * overridden and passes straight to the wrapped service.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core.Intervention.FlowContextAware.TaskBased;
using Bellelin.TV.Client.Models;
using Bellelin.TV.DomainModel;

namespace Bellelin.TV.Client.Services.SwimLanes
{
    public class InterveningSwimLaneService : SwimLaneServiceDecorator
    {
        protected virtual IParameterlessInterventionHandler<IDomainModelResult<IList<IAccessPoint>>> GetAccessPointsInterventionHandler { get; }


        protected virtual IInterventionHandler<ISwimLane, IDomainModelResult<IList<ISwimLaneItem>>> GetSwimLaneItemsInterventionHandler { get; }


        public InterveningSwimLaneService(
            ISwimLaneService decoratedSwimLaneService,
            IParameterlessInterventionHandler<IDomainModelResult<IList<IAccessPoint>>> getAccessPointsInterventionHandler,
            IInterventionHandler<ISwimLane, IDomainModelResult<IList<ISwimLaneItem>>> getSwimLaneItemsInterventionHandler
        )
            : base(decoratedSwimLaneService)
        {
            // Both handlers are required; a null one fails at construction rather than on the
            // first call.
            GetAccessPointsInterventionHandler = getAccessPointsInterventionHandler ?? throw new ArgumentNullException(nameof(getAccessPointsInterventionHandler));
            GetSwimLaneItemsInterventionHandler = getSwimLaneItemsInterventionHandler ?? throw new ArgumentNullException(nameof(getSwimLaneItemsInterventionHandler));
        }


        protected override Task<IDomainModelResult<IList<IAccessPoint>>> GetAccessPoints(CancellationToken? token) =>
            Intervention.PerformOperationWithIntervention(GetAccessPointsInterventionHandler, base.GetAccessPoints, token);


        /// <summary>
        /// Unlike the parameterless access point call above, the lane is passed in as the
        /// intervention's input ahead of its handler.
        /// </summary>
        protected override Task<IDomainModelResult<IList<ISwimLaneItem>>> GetSwimLaneItems(ISwimLane swimLane, CancellationToken? token) =>
            Intervention.PerformOperationWithIntervention(swimLane, GetSwimLaneItemsInterventionHandler, base.GetSwimLaneItems, token);
    }
}
