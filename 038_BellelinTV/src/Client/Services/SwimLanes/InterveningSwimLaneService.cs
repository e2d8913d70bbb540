/*
 * Decorator that sends both ISwimLaneService calls through
 * Intervention.PerformOperationWithIntervention. Each call passes an intervention handler, the
 * decorated service's method as a delegate, and the caller's token. Item requests also pass the
 * swim lane. All three dependencies are required, and the constructor throws ArgumentNullException
 * for any null one.
 */
using Bellelin.Core.Intervention.FlowContextAware.TaskBased;
using Bellelin.TV.Client.Models;
using Bellelin.TV.DomainModel;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.Client.Services.SwimLanes {
    /// <summary>
    /// Service decorator supporting taskbased interventions for
    /// <see cref="ISwimLaneService"/>.
    /// </summary>
    public class InterveningSwimLaneService : ISwimLaneService {

        /// <summary>
        /// Access point requests have no input, so they use the parameterless handler type.
        /// </summary>
        protected virtual IParameterlessInterventionHandler<IDomainModelResult<IList<IAccessPoint>>>
            GetAccessPointsInterventionHandler { get; }

        /// <summary>
        /// Typed on ISwimLane, the same input the decorated GetSwimLaneItems takes.
        /// </summary>
        protected virtual
            IInterventionHandler<ISwimLane, IDomainModelResult<IList<ISwimLaneItem>>>
            GetSwimLaneItemsInterventionHandler { get; }

        /// <summary>
        /// The service that does the real work. It is only reached through the intervention helper.
        /// </summary>
        protected virtual ISwimLaneService DecoratedSwimLaneService { get; }

        public InterveningSwimLaneService(
            ISwimLaneService decoratedSwimLaneService,
            IParameterlessInterventionHandler<IDomainModelResult<IList<IAccessPoint>>>
                getAccessPointsInterventionHandler,
            IInterventionHandler<ISwimLane, IDomainModelResult<IList<ISwimLaneItem>>>
                getSwimLaneItemsInterventionHandler) {

            // Setup properties
            DecoratedSwimLaneService = decoratedSwimLaneService
                ?? throw new ArgumentNullException(nameof(decoratedSwimLaneService));

            GetAccessPointsInterventionHandler = getAccessPointsInterventionHandler
                ?? throw new ArgumentNullException(nameof(getAccessPointsInterventionHandler));

            GetSwimLaneItemsInterventionHandler = getSwimLaneItemsInterventionHandler
                ?? throw new ArgumentNullException(nameof(getSwimLaneItemsInterventionHandler));
        }

        /// <inheritdoc />
        Task<IDomainModelResult<IList<IAccessPoint>>> ISwimLaneService.GetAccessPoints(
            CancellationToken? token) {

            // The decorated method is passed as a method group, not called here, so the helper
            // decides when and whether it runs.
            return Intervention.PerformOperationWithIntervention(
                GetAccessPointsInterventionHandler,
                DecoratedSwimLaneService.GetAccessPoints, token);
        }

        /// <inheritdoc />
        Task<IDomainModelResult<IList<ISwimLaneItem>>> ISwimLaneService.GetSwimLaneItems(
            ISwimLane swimLane, CancellationToken? token) {

            // The swim lane comes first, as the input that both the handler and the decorated call
            // receive.
            return Intervention.PerformOperationWithIntervention(swimLane,
                GetSwimLaneItemsInterventionHandler,
                DecoratedSwimLaneService.GetSwimLaneItems, token);
        }
    }
}
