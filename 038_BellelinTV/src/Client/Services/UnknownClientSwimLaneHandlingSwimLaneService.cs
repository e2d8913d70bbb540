using Bellelin.Core.DecoratorPattern;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.TV.Client.Models;
using Bellelin.TV.Client.Services.SwimLanes;
using Bellelin.TV.DomainModel;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.Client.Services {

    /// <summary>
    /// Decorator for <see cref="ISwimLaneService"/> result with empty result when client SwimLane
    /// service is not known.
    /// </summary>
    public class UnknownClientSwimLaneHandlingSwimLaneService : ISwimLaneService
        , IDecorator<ISwimLaneService> {

        #region Properties

        /// <summary>
        /// Called for every server lane, and for client lanes that do have a handler.
        /// </summary>
        protected virtual ISwimLaneService DecoratedObject { get; }

        /// <summary>
        /// Provider for Client SwimLanes that are known to the client.
        /// </summary>
        protected virtual IValueProvider<IEnumerable<ClientSwimLane>> ClientSwimLaneHandlersProvider { get; }

        /// <summary>
        /// Exposes the wrapped service through the decorator interface, so code outside can unwrap
        /// the chain.
        /// </summary>
        ISwimLaneService IDecorator<ISwimLaneService>.DecoratedObject => DecoratedObject;

        #endregion

        #region Constructors

        public UnknownClientSwimLaneHandlingSwimLaneService(
            ISwimLaneService decoratedObject,
            IValueProvider<IEnumerable<ClientSwimLane>> clientSwimLaneHandlersProvider) {

            DecoratedObject = decoratedObject
                ?? throw new ArgumentNullException(nameof(decoratedObject));

            ClientSwimLaneHandlersProvider = clientSwimLaneHandlersProvider
                ?? throw new ArgumentNullException(nameof(clientSwimLaneHandlersProvider));
        }

        #endregion

        #region Methods

        /// <inheritdoc />
        protected virtual Task<IDomainModelResult<IList<IAccessPoint>>> GetAccessPoints(
            CancellationToken? token = default) {

            return DecoratedObject.GetAccessPoints(token);
        }

        /// <inheritdoc />
        protected virtual async Task<IDomainModelResult<IList<ISwimLaneItem>>> GetSwimLaneItems(ISwimLane swimLane, CancellationToken? token = default) {
            // Only client-type lanes need a handler check. Every other lane goes straight to the
            // decorated service.
            if (swimLane.IsClientType) {
                // The handler list is fetched again on every call for a client lane, so handlers
                // registered later are taken into account.
                var handlers = await ClientSwimLaneHandlersProvider.GetValue(token)
                    .ConfigureAwait(false);

                // Lanes are matched on Id alone, with a plain string comparison.
                if(!handlers.Any(sl => sl.Id == swimLane.Id)) {
                    // Logging happens before the result is built, and a subclass can override
                    // either step on its own.
                    LogMissingClientSwimLane(swimLane);
                    return GenerateMissingClientSwimLaneResult(swimLane);
                }
            }

            return await DecoratedObject.GetSwimLaneItems(swimLane, token)
                .ConfigureAwait(false);
        }

        /// <summary>
        /// Hook method for adding some extra context or logging if needed. Will only be called when
        /// a <see cref="ClientSwimLane"/> handler is missing.
        /// </summary>
        protected virtual void LogMissingClientSwimLane(ISwimLane swimLane) { }

        /// <summary>
        /// Generates the client swim lane result for missing client swim lanes.
        /// </summary>
        protected virtual IDomainModelResult<IList<ISwimLaneItem>>
            GenerateMissingClientSwimLaneResult(ISwimLane swimLane) {

            // The list is empty but not null, so callers can iterate it without a check.
            return new DomainModelResult<IList<ISwimLaneItem>>(new List<ISwimLaneItem>());
        }

        /// <inheritdoc />
        Task<IDomainModelResult<IList<IAccessPoint>>> ISwimLaneService.GetAccessPoints(
            CancellationToken? token) {

            return GetAccessPoints(token);
        }

        /// <inheritdoc />
        Task<IDomainModelResult<IList<ISwimLaneItem>>> ISwimLaneService.GetSwimLaneItems(
            ISwimLane swimLane, CancellationToken? token) {

            return GetSwimLaneItems(swimLane, token);
        }

        #endregion
    }
}
