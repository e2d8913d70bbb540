/*
 * Lets one class serve both the task-based and the observable airing service interfaces, which
 * share the name IAiringService and mostly the same method names. Every interface member is
 * implemented explicitly and only forwards its arguments to a protected abstract method, so
 * callers reach the behaviour through an interface reference while subclasses supply it by
 * overriding. The two families of protected methods are told apart by their parameter lists:
 * task-based ones end with a nullable CancellationToken and observable ones lack it, because C#
 * cannot overload on return type alone. No state is held here.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModelServices.TaskBased;
using Bellelin.TV.Model;
using IObservableBasedAiringService = Bellelin.TV.DomainModelServices.Observable.IAiringService;
namespace Bellelin.TV.DomainModelServices
{
    public abstract class AiringServiceBase : IAiringService, IObservableBasedAiringService
    {
        /// <summary>
        /// Explicit implementation keeps both GetCurrentAiring signatures off the public surface;
        /// the cancellation token is passed through unchanged, null included.
        /// </summary>
        Task<IDomainModelResult<IAiring>> IAiringService.GetCurrentAiring(IChannel channel, CancellationToken? cancellationToken)
        {
            return GetCurrentAiring(channel, cancellationToken);
        }
        Task<IDomainModelResult<ICollection<IAiring>>> IAiringService.GetCurrentAirings(ICollection<IChannel> channels, CancellationToken? cancellationToken)
        {
            return GetCurrentAirings(channels, cancellationToken);
        }
        /// <summary>
        /// GetAirings has two task-based overloads, one by channels plus a time range and one by
        /// broadcast identifiers; each forwards to the protected overload with the same parameter
        /// list.
        /// </summary>
        Task<IDomainModelResult<ICollection<IAiring>>> IAiringService.GetAirings(ICollection<IChannel> channels, DateTime from, DateTime to, CancellationToken? cancellationToken)
        {
            return GetAirings(channels, from, to, cancellationToken);
        }
        Task<IGetReplayableAiringResponse> IAiringService.GetPreviousReplayableAiring(IAiring currentAiring, CancellationToken? cancellationToken)
        {
            return GetPreviousReplayableAiring(currentAiring, cancellationToken);
        }
        Task<IGetReplayableAiringResponse> IAiringService.GetNextReplayableAiring(IAiring currentAiring, CancellationToken? cancellationToken)
        {
            return GetNextReplayableAiring(currentAiring, cancellationToken);
        }
        Task<IDomainModelResult<IAiring>> IAiringService.GetAiring(string id, CancellationToken? cancellationToken)
        {
            return GetAiring(id, cancellationToken);
        }
        Task<IDomainModelResult<IAiring>> IAiringService.GetAiring(BroadcastIdentifier id, CancellationToken? cancellationToken)
        {
            return GetAiring(id, cancellationToken);
        }
        Task<IDomainModelResult<IEnumerable<IAiring>>> IAiringService.GetAirings(IEnumerable<BroadcastIdentifier> broadcastIdentifiers, CancellationToken? cancellationToken)
        {
            return GetAirings(broadcastIdentifiers, cancellationToken);
        }
        /// <summary>
        /// The observable-side members start here; each forwards to the protected overload without
        /// a CancellationToken, so the observable calls take no token.
        /// </summary>
        IObservable<IAiring> IObservableBasedAiringService.GetCurrentAiring(IChannel channel)
        {
            return GetCurrentAiring(channel);
        }
        IObservable<ICollection<IAiring>> IObservableBasedAiringService.GetCurrentAirings(ICollection<IChannel> channels)
        {
            return GetCurrentAirings(channels);
        }
        /// <summary>
        /// GetDomainModelResultAirings has no task-based twin in this class; unlike the observable
        /// GetAirings, its items wrap the collection in an IDomainModelResult instead of emitting
        /// the bare collection.
        /// </summary>
        IObservable<IDomainModelResult<ICollection<IAiring>>> IObservableBasedAiringService.GetDomainModelResultAirings(ICollection<IChannel> channels, DateTime from, DateTime to)
        {
            return GetDomainModelResultAirings(channels, from, to);
        }
        IObservable<ICollection<IAiring>> IObservableBasedAiringService.GetAirings(ICollection<IChannel> channels, DateTime from, DateTime to)
        {
            return GetAirings(channels, from, to);
        }
        IObservable<IGetReplayableAiringResponse> IObservableBasedAiringService.GetPreviousReplayableAiring(IAiring currentAiring)
        {
            return GetPreviousReplayableAiring(currentAiring);
        }
        IObservable<IGetReplayableAiringResponse> IObservableBasedAiringService.GetNextReplayableAiring(IAiring currentAiring)
        {
            return GetNextReplayableAiring(currentAiring);
        }
        /// <summary>
        /// Subclasses must implement all of these; if an override returns null, the matching
        /// interface call also returns null, because the forwarders add no checks.
        /// </summary>
        protected abstract Task<IDomainModelResult<IAiring>> GetCurrentAiring(IChannel channel, CancellationToken? cancellationToken);
        protected abstract Task<IDomainModelResult<ICollection<IAiring>>> GetCurrentAirings(ICollection<IChannel> channels, CancellationToken? cancellationToken);
        protected abstract Task<IDomainModelResult<ICollection<IAiring>>> GetAirings(ICollection<IChannel> channels, DateTime from, DateTime to, CancellationToken? cancellationToken);
        protected abstract Task<IGetReplayableAiringResponse> GetPreviousReplayableAiring(IAiring currentAiring, CancellationToken? cancellationToken);
        protected abstract Task<IGetReplayableAiringResponse> GetNextReplayableAiring(IAiring currentAiring, CancellationToken? cancellationToken);
        /// <summary>
        /// The lookups by string id and by BroadcastIdentifier have no observable overload in this
        /// class.
        /// </summary>
        protected abstract Task<IDomainModelResult<IAiring>> GetAiring(string id, CancellationToken? cancellationToken);
        protected abstract Task<IDomainModelResult<IAiring>> GetAiring(BroadcastIdentifier broadcastIdentifier, CancellationToken? cancellationToken);
        protected abstract Task<IDomainModelResult<IEnumerable<IAiring>>> GetAirings(IEnumerable<BroadcastIdentifier> broadcastIdentifiers, CancellationToken? cancellationToken);
        protected abstract IObservable<IAiring> GetCurrentAiring(IChannel channel);
        protected abstract IObservable<ICollection<IAiring>> GetCurrentAirings(ICollection<IChannel> channels);
        protected abstract IObservable<IDomainModelResult<ICollection<IAiring>>> GetDomainModelResultAirings(ICollection<IChannel> channels, DateTime from, DateTime to);
        protected abstract IObservable<ICollection<IAiring>> GetAirings(ICollection<IChannel> channels, DateTime from, DateTime to);
        protected abstract IObservable<IGetReplayableAiringResponse> GetPreviousReplayableAiring(IAiring currentAiring);
        protected abstract IObservable<IGetReplayableAiringResponse> GetNextReplayableAiring(IAiring currentAiring);
    }
}
