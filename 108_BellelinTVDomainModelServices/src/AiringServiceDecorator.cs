/*
 * Combines one task-based and one observable airing service into a single object that satisfies
 * both interfaces through AiringServiceBase. Each protected override forwards its call unchanged
 * to the wrapped service of its own kind: overloads taking a CancellationToken go to
 * TaskBasedAiringService, and the others go to ObservableBasedAiringService. The two wrapped
 * services may be different objects, and both are fixed at construction. Subclasses can override
 * single methods to add behaviour and keep the forwarding for the rest.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core.DecoratorPattern;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModelServices.TaskBased;
using Bellelin.TV.Model;
using IObservableBasedAiringService = Bellelin.TV.DomainModelServices.Observable.IAiringService;
namespace Bellelin.TV.DomainModelServices
{
    public class AiringServiceDecorator : AiringServiceBase, IDecorator<IAiringService>, IDecorator<IObservableBasedAiringService>
    {
        /// <summary>
        /// Both arguments are required; a null throws ArgumentNullException here, so the forwarding
        /// methods can use either property without null checks.
        /// </summary>
        public AiringServiceDecorator(IAiringService taskBasedAiringService, IObservableBasedAiringService observableBasedAiringService)
        {
            TaskBasedAiringService = taskBasedAiringService ?? throw new ArgumentNullException(nameof(taskBasedAiringService));
            ObservableBasedAiringService = observableBasedAiringService ?? throw new ArgumentNullException(nameof(observableBasedAiringService));
        }
        /// <summary>
        /// The property is get-only, so the wrapped service cannot be swapped after construction;
        /// the protected getter lets subclasses call the inner service directly, bypassing their
        /// own overrides.
        /// </summary>
        protected IAiringService TaskBasedAiringService
        {
            get;
        }
        protected IObservableBasedAiringService ObservableBasedAiringService
        {
            get;
        }
        /// <summary>
        /// Results come straight from the wrapped service, including failures inside the returned
        /// Task; nothing is awaited, wrapped or caught here.
        /// </summary>
        protected override Task<IDomainModelResult<IAiring>> GetAiring(string id, CancellationToken? cancellationToken)
        {
            return TaskBasedAiringService.GetAiring(id, cancellationToken);
        }
        protected override Task<IDomainModelResult<IAiring>> GetAiring(BroadcastIdentifier broadcastIdentifier, CancellationToken? cancellationToken)
        {
            return TaskBasedAiringService.GetAiring(broadcastIdentifier, cancellationToken);
        }
        protected override Task<IDomainModelResult<IEnumerable<IAiring>>> GetAirings(IEnumerable<BroadcastIdentifier> broadcastIdentifiers, CancellationToken? cancellationToken)
        {
            return TaskBasedAiringService.GetAirings(broadcastIdentifiers, cancellationToken);
        }
        protected override Task<IDomainModelResult<ICollection<IAiring>>> GetAirings(ICollection<IChannel> channels, DateTime from, DateTime to, CancellationToken? cancellationToken)
        {
            return TaskBasedAiringService.GetAirings(channels, from, to, cancellationToken);
        }
        /// <summary>
        /// This overload differs from the task-based GetAirings only by the missing token, and
        /// overload resolution uses that to pick which wrapped service is called.
        /// </summary>
        protected override IObservable<ICollection<IAiring>> GetAirings(ICollection<IChannel> channels, DateTime from, DateTime to)
        {
            return ObservableBasedAiringService.GetAirings(channels, from, to);
        }
        protected override Task<IDomainModelResult<IAiring>> GetCurrentAiring(IChannel channel, CancellationToken? cancellationToken)
        {
            return TaskBasedAiringService.GetCurrentAiring(channel, cancellationToken);
        }
        protected override IObservable<IAiring> GetCurrentAiring(IChannel channel)
        {
            return ObservableBasedAiringService.GetCurrentAiring(channel);
        }
        protected override Task<IDomainModelResult<ICollection<IAiring>>> GetCurrentAirings(ICollection<IChannel> channels, CancellationToken? cancellationToken)
        {
            return TaskBasedAiringService.GetCurrentAirings(channels, cancellationToken);
        }
        protected override IObservable<ICollection<IAiring>> GetCurrentAirings(ICollection<IChannel> channels)
        {
            return ObservableBasedAiringService.GetCurrentAirings(channels);
        }
        /// <summary>
        /// Forwards to the observable service, the only one of the two that has this
        /// result-wrapping variant here.
        /// </summary>
        protected override IObservable<IDomainModelResult<ICollection<IAiring>>> GetDomainModelResultAirings(ICollection<IChannel> channels, DateTime from, DateTime to)
        {
            return ObservableBasedAiringService.GetDomainModelResultAirings(channels, from, to);
        }
        protected override Task<IGetReplayableAiringResponse> GetNextReplayableAiring(IAiring currentAiring, CancellationToken? cancellationToken)
        {
            return TaskBasedAiringService.GetNextReplayableAiring(currentAiring, cancellationToken);
        }
        protected override IObservable<IGetReplayableAiringResponse> GetNextReplayableAiring(IAiring currentAiring)
        {
            return ObservableBasedAiringService.GetNextReplayableAiring(currentAiring);
        }
        protected override Task<IGetReplayableAiringResponse> GetPreviousReplayableAiring(IAiring currentAiring, CancellationToken? cancellationToken)
        {
            return TaskBasedAiringService.GetPreviousReplayableAiring(currentAiring, cancellationToken);
        }
        protected override IObservable<IGetReplayableAiringResponse> GetPreviousReplayableAiring(IAiring currentAiring)
        {
            return ObservableBasedAiringService.GetPreviousReplayableAiring(currentAiring);
        }
        /// <summary>
        /// Each IDecorator interface reports its own wrapped service, so unwrapping through
        /// IDecorator&lt;IAiringService&gt; and through the observable IDecorator can reach two
        /// different objects.
        /// </summary>
        IAiringService IDecorator<IAiringService>.DecoratedObject
        {
            get
            {
                return TaskBasedAiringService;
            }
        }
        IObservableBasedAiringService IDecorator<IObservableBasedAiringService>.DecoratedObject
        {
            get
            {
                return ObservableBasedAiringService;
            }
        }
    }
}
