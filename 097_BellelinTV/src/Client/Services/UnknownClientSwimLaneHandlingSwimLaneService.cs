/*
 * Wraps another swim-lane service and screens out client-type lanes that no registered client lane
 * can handle. Non-client lanes, and client lanes that some handler accepts, go to the wrapped
 * service unchanged. Unhandled lanes get an empty result and a call to a logging hook, which does
 * nothing here but can be overridden by a subclass.
 */
namespace Bellelin.TV.Client.Services
{
    using Models;
    using Bellelin.Core.Providers;
    using Bellelin.TV.Client.Services.SwimLanes;
    using Bellelin.TV.DomainModel;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;

    public class UnknownClientSwimLaneHandlingSwimLaneService : SwimLaneServiceDecorator
    {
        /// <summary>
        /// One shared, already completed task holding an empty list, returned for every unhandled
        /// lane so callers receive an empty lane instead of a failure.
        /// </summary>
        private static readonly Task<IDomainModelResult<IList<ISwimLaneItem>>> _UnhandledSwimLaneItems =
            Task.FromResult<IDomainModelResult<IList<ISwimLaneItem>>>(new DomainModelResult<IList<ISwimLaneItem>>(new List<ISwimLaneItem>()));

        /// <summary>
        /// A shared subject returned for unhandled lanes; nothing in this class pushes to it.
        /// </summary>
        private static readonly IObservable<ISwimLaneItem> _UnhandledSwimLaneItemsObservable = new Bellelin.Core.Observer.Subject<ISwimLaneItem>();

        public UnknownClientSwimLaneHandlingSwimLaneService(ISwimLaneService decoratedObject, IValueProvider<IEnumerable<ClientSwimLane>> clientSwimLaneHandlersProvider) : base(decoratedObject)
        {
            ClientSwimLaneHandlersProvider = clientSwimLaneHandlersProvider ?? throw new ArgumentNullException(nameof(clientSwimLaneHandlersProvider));
        }

        protected virtual IValueProvider<IEnumerable<ClientSwimLane>> ClientSwimLaneHandlersProvider { get; }

        protected override Task<IDomainModelResult<IList<ISwimLaneItem>>> GetSwimLaneItems(ISwimLane swimLane, CancellationToken? token = null)
        {
            return CanHandleSwimLane(swimLane)
                ? base.GetSwimLaneItems(swimLane, token)
                : _UnhandledSwimLaneItems;
        }

        protected override IObservable<ISwimLaneItem> GetSwimLaneItemsObservable(ISwimLane swimLane, CancellationToken? token)
        {
            return CanHandleSwimLane(swimLane) ? base.GetSwimLaneItemsObservable(swimLane, token) : _UnhandledSwimLaneItemsObservable;
        }

        private Boolean CanHandleSwimLane(ISwimLane swimLane)
        {
            // Lanes that are not client-type are always passed through without consulting any
            // handler.
            if (!swimLane.IsClientType) return true;
            // Handlers are fetched from the provider on every check. The log hook therefore runs
            // once per failed check, including repeated requests for the same lane.
            if (ClientSwimLaneHandlersProvider.GetValue().Any(sl => sl.CanHandle(swimLane.Id))) return true;
            LogMissingClientSwimLane(swimLane);
            return false;
        }

        /// <summary>
        /// Empty by default, so unhandled lanes are skipped silently unless a subclass reports
        /// them.
        /// </summary>
        protected virtual void LogMissingClientSwimLane(ISwimLane swimLane)
        {
        }
    }
}
