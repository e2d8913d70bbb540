namespace Bellelin.TV.DomainModelServices.TaskBased
{
    using System;
    using System.Collections.Generic;
    using System.Threading;
    using System.Threading.Tasks;

    using DomainModel;

    using Model;

    /// <summary>
    /// <see cref="IAiring"/> entity service interface.
    /// </summary>
    public interface IAiringService
    {
        /// <summary>
        /// Gets the current airing for the given <paramref name="channel"/>.
        /// </summary>
        /// <param name="channel">The airing's channel.</param>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <returns>A task that, when resolved, returns the result object holding the requested Airing.</returns>
        Task<IDomainModelResult<IAiring>> GetCurrentAiring(IChannel channel, CancellationToken? cancellationToken = default(CancellationToken?));

        /// <summary>
        /// Gets the current airing for the given <paramref name="channels"/>.
        /// </summary>
        /// <param name="channels">The channels of the airings to be fetched.</param>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <returns>A task that, when resolved, returns the result object holding the requested Airings.</returns>
        Task<IDomainModelResult<ICollection<IAiring>>> GetCurrentAirings(ICollection<IChannel> channels, CancellationToken? cancellationToken = default(CancellationToken?));

        /// <summary>
        /// Gets all airings for the given <paramref name="channels"/> during a period of time specified by <paramref name="from"/> and <paramref name="to"/>, inclusive.
        /// </summary>
        /// <param name="channels">The channels of the airings to be fetched.</param>
        /// <param name="from">The start date.</param>
        /// <param name="to">The end date.</param>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <returns>A task that, when resolved, returns the result object holding the requested Airings.</returns>
        Task<IDomainModelResult<ICollection<IAiring>>> GetAirings(ICollection<IChannel> channels, DateTime from, DateTime to, CancellationToken? cancellationToken = default(CancellationToken?));

        /// <summary>
        /// Gets an <see cref="IAiring"/> with the specified <paramref name="id"/>, including its <see cref="IProgram"/>.
        /// </summary>
        /// <param name="id">The entity's identifier.</param>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <returns>A task that, when resolved, returns the result object holding the requested <see cref="IAiring"/>.</returns>
        Task<IDomainModelResult<IAiring>> GetAiring(string id, CancellationToken? cancellationToken = default(CancellationToken?));

        /// <summary>
        /// Gets an airing using its <paramref name="broadcastIdentifier"/>.
        /// </summary>
        /// <param name="broadcastIdentifier">The broadcast identifier.</param>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <returns>A task that, when resolved, returns the result object holding the requested Airing.</returns>
        Task<IDomainModelResult<IAiring>> GetAiring(BroadcastIdentifier broadcastIdentifier, CancellationToken? cancellationToken = default(CancellationToken?));

        /// <summary>
        /// Returns the airings corresponding to the provided broadcast identifiers.
        /// </summary>
        /// <param name="broadcastIdentifiers">The broadcast identifiers.</param>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <returns>A task that, when resolved, returns the result object holding the requested Airings.</returns>
        Task<IDomainModelResult<IEnumerable<IAiring>>> GetAirings(IEnumerable<BroadcastIdentifier> broadcastIdentifiers, CancellationToken? cancellationToken = default(CancellationToken?));

        /// <summary>
        /// Returns the previous Airing based on the given airing and channel which can be replayed. If there is no previous airing that can be replayed, an empty airing will be returned.
        /// </summary>
        /// <param name="currentAiring">The current airing.</param>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <returns>A task that, when resolved, returns the result object holding the requested Airing.</returns>
        Task<IGetReplayableAiringResponse> GetPreviousReplayableAiring(IAiring currentAiring, CancellationToken? cancellationToken = default(CancellationToken?));

        /// <summary>
        /// Returns the next Airing based on the given airing and channel which can be replayed. If there is no next airing that can be replayed, an empty airing will be returned.
        /// </summary>
        /// <param name="currentAiring">The current airing.</param>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <returns>A task that, when resolved, returns the result object holding the requested Airing.</returns>
        Task<IGetReplayableAiringResponse> GetNextReplayableAiring(IAiring currentAiring, CancellationToken? cancellationToken = default(CancellationToken?));
    }
}
