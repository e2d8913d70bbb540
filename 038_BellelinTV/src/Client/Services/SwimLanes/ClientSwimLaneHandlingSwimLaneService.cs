using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.Core.Utility.Extensions;
using Bellelin.TV.Client.Models;
using Bellelin.TV.DomainModel;

namespace Bellelin.TV.Client.Services.SwimLanes
{
    /// <summary>
    /// Extension of <see cref="ISwimLaneService"/> that handles the SwimLanes of type
    /// <see cref="ClientSwimLane"/> by executing all the client side logic
    /// </summary>
    public class ClientSwimLaneHandlingSwimLaneService : ISwimLaneService
    {
        #region Properties

        /// <summary>
        /// the decorated object
        /// </summary>
        public ISwimLaneService DecoratedObject { get; }

        /// <summary>
        /// Clientside SwimLanes
        /// </summary>
        protected virtual IValueProvider<IEnumerable<ClientSwimLane>> ClientSwimLanesProvider { get; }

        #endregion

        #region Constructors

        /// <param name="decoratedObject">The decorated result</param>
        /// <param name="clientSwimLaneHandlersProvider">Clientside SwimLane handlers provider</param>
        public ClientSwimLaneHandlingSwimLaneService(
            ISwimLaneService decoratedObject,
            IValueProvider<IEnumerable<ClientSwimLane>> clientSwimLaneHandlersProvider)
        {
            // No null check is made here.
            DecoratedObject = decoratedObject;
            ClientSwimLanesProvider = clientSwimLaneHandlersProvider
                ?? throw new ArgumentNullException(nameof(clientSwimLaneHandlersProvider));
        }

        #endregion

        #region Methods

        /// <inheritdoc />
        Task<IDomainModelResult<IList<IAccessPoint>>> ISwimLaneService.GetAccessPoints(
            CancellationToken? token)
        {
            return DecoratedObject.GetAccessPoints(token);
        }

        /// <inheritdoc />
        async Task<IDomainModelResult<IList<ISwimLaneItem>>> ISwimLaneService.GetSwimLaneItems(
            ISwimLane swimLaneParam, CancellationToken? token)
        {
            // Dynamic Grid : all items are already in client side
            if (swimLaneParam.IsClientType)
                return await GetClientSwimLaneItems(swimLaneParam).ConfigureAwait(false);

            // Only server lanes reach the decorated service.
            return await DecoratedObject.GetSwimLaneItems(swimLaneParam, token).ConfigureAwait(false);
        }

        /// <summary>
        /// Returns the items for in a clientside is a Client Handler is present for the given SwimLane, otherwise
        /// empty list is returned.
        /// </summary>
        protected virtual async Task<IDomainModelResult<IList<ISwimLaneItem>>> GetClientSwimLaneItems(ISwimLane swimLane)
        {
            // Null handlers are skipped. If several handlers share an Id, the first one wins.
            var handler = (await ClientSwimLanesProvider.GetValue().ConfigureAwait(false))
                .Where(lane => lane != null)
                .FirstOrDefault(h => h.Id == swimLane.Id);

            // A client lane with no matching handler gets an empty list and no error.
            if (handler == null)
                return new DomainModelResult<IList<ISwimLaneItem>>(new List<ISwimLaneItem>());

            // The handler's list is passed on unchanged, so it can still contain null entries from
            // ToSwimLaneItem.
            return new DomainModelResult<IList<ISwimLaneItem>>(await handler.GetSwimLaneItems().ConfigureAwait(false));
        }
        #endregion
    }
}
