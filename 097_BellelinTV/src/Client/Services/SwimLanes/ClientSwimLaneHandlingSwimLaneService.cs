/*
 * Routes swim lanes flagged IsClientType to a locally supplied ClientSwimLane handler and passes
 * all other lanes unchanged to the wrapped service. The task-based and observable entry points
 * make the same check and then take the same steps: pick a handler that accepts the lane Id, find
 * the lane's access point in the wrapped service's list, and ask the handler for items. Access
 * point listing itself is not intercepted.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core.Observer;
using Bellelin.Core.Providers;
using Bellelin.TV.Client.Models;
using Bellelin.TV.DomainModel;

namespace Bellelin.TV.Client.Services.SwimLanes
{
    public class ClientSwimLaneHandlingSwimLaneService : SwimLaneServiceDecorator, ISwimLaneService
    {
        /// <summary>
        /// Read on every handler lookup, so a changed provider value takes effect on the next
        /// request.
        /// </summary>
        protected virtual IValueProvider<IEnumerable<ClientSwimLane>> ClientSwimLanesProvider { get; }

        public ClientSwimLaneHandlingSwimLaneService(
            ISwimLaneService decoratedObject,
            IValueProvider<IEnumerable<ClientSwimLane>> clientSwimLaneHandlersProvider
        )
            : base(decoratedObject)
        {
            ClientSwimLanesProvider = clientSwimLaneHandlersProvider ?? throw new ArgumentNullException(nameof(clientSwimLaneHandlersProvider));
        }

        [Obsolete("12/09/2019: Use GetSwimLaneItemsObservable")]
        async Task<IDomainModelResult<IList<ISwimLaneItem>>> ISwimLaneService.GetSwimLaneItems(ISwimLane swimLaneParam, CancellationToken? token)
        {
            var swimLane = swimLaneParam as SwimLane;
            if (!swimLaneParam.IsClientType)
                return await DecoratedObject.GetSwimLaneItems(swimLaneParam, token).ConfigureAwait(false);

            // Client lanes never reach the wrapped service's item fetch; only its access point
            // list is used.
            return await GetClientSwimLaneItems(swimLane).ConfigureAwait(false);
        }

        protected virtual async Task<IDomainModelResult<IList<ISwimLaneItem>>> GetClientSwimLaneItems(SwimLane swimLane)
        {
            var clientSwimLaneHandler = GetClientSwimLaneHandler(swimLane);

            // With no matching handler the result is a successful empty list, not an error.
            if (clientSwimLaneHandler == null)
                return new DomainModelResult<IList<ISwimLaneItem>>(new List<ISwimLaneItem>());

            var accessPoint = await GetAccessPoint(swimLane);
            var result = await clientSwimLaneHandler.GetSwimLaneItems(accessPoint).ConfigureAwait(false);

            return new DomainModelResult<IList<ISwimLaneItem>>(result);
        }

        IObservable<ISwimLaneItem> ISwimLaneService.GetSwimLaneItemsObservable(ISwimLane swimLaneParam, CancellationToken? token)
        {
            var swimLane = swimLaneParam as SwimLane;
            if (!swimLaneParam.IsClientType)
                return DecoratedObject.GetSwimLaneItemsObservable(swimLaneParam, token);

            return GetClientSwimLaneItemsObservable(swimLane);
        }

        protected virtual IObservable<ISwimLaneItem> GetClientSwimLaneItemsObservable(SwimLane swimLane)
        {
            // Declared before assignment because C# rejects reading a local inside the lambda that
            // initialises it, and the callback must push into this subject.
            Subject<ISwimLaneItem> observable = null;
            observable = new Subject<ISwimLaneItem>(async () =>
            {
                var clientSwimLaneHandler = GetClientSwimLaneHandler(swimLane);

                if (clientSwimLaneHandler == null)
                {
                    // Without a handler the stream completes with no items, like the empty list of
                    // the task path.
                    observable.PushCompleted();
                    return;
                }

                var accessPoint = await GetAccessPoint(swimLane);
                var swimLaneItems = clientSwimLaneHandler.GetClientSwimLaneItemsObservable(accessPoint);

                swimLaneItems.Subscribe(
                    new Observer<ISwimLaneItem>(
                        item => observable.PushNext(item),
                        () => observable.PushCompleted(),
                        (Exception ex) => observable.PushError(ex)
                    )
                );
            });

            return observable;
        }


        protected virtual async Task<IAccessPoint> GetAccessPoint(SwimLane swimLane)
        {
            // Calls the wrapped service directly with a null token, fetching the full list on
            // every lookup and bypassing this decorator's own GetAccessPoints.
            var result = await DecoratedObject.GetAccessPoints(null).ConfigureAwait(false);

            // Null if the result, its list or a matching Id is missing; this null is still handed
            // to the handler.
            return result?.Result?.FirstOrDefault(ap => ap.Id == swimLane.AccessPointId);
        }


        protected virtual ClientSwimLane GetClientSwimLaneHandler(ISwimLane swimLane)
        {
            if (swimLane == null) return null;
            var handlers = ClientSwimLanesProvider.GetValue();

            if (handlers == null) return null;

            // Null entries are skipped and the first handler whose CanHandle accepts the lane Id
            // wins, so provider order decides between handlers that both accept it.
            return handlers
                .Where(lane => lane != null)
                .FirstOrDefault(handler => handler.CanHandle(swimLane.Id));
        }
    }
}
