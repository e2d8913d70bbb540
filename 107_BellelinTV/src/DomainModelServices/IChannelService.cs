/*
 * Asynchronous contract for channel lookups: all channels, the user's channels, a single channel
 * by id, and the last viewed channel, which can also be set. Each query comes as a pair of
 * overloads, one taking a ChannelContextFlag that selects which extra channel properties to
 * include and one without it. The whole set is then repeated with an explicit IAccount as the
 * first argument. Results come wrapped in domain-model results, and every call takes an optional
 * cancellation token.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.TV.DomainModel;
using Bellelin.TV.Model;

namespace Bellelin.TV.DomainModelServices
{
    public interface IChannelService
    {
        Task<IDomainModelResult<ICollection<IChannel>>> GetChannels(CancellationToken? cancellationToken = default(CancellationToken?));

        /// <summary>
        /// The flags combine bitwise: for example, IncludeCurrentAiring | IncludeDisplayNumbering
        /// is 1 | 2 = 3, and IncludeAll sets all five bits, giving 31.
        /// </summary>
        Task<IDomainModelResult<ICollection<IChannel>>> GetChannels(ChannelContextFlag includeInformation, CancellationToken? cancellationToken = default(CancellationToken?));

        Task<IDomainModelResult<ICollection<IChannel>>> GetUserChannels(CancellationToken? cancellationToken = default(CancellationToken?));

        Task<IDomainModelResult<ICollection<IChannel>>> GetUserChannels(ChannelContextFlag includeInformation, CancellationToken? cancellationToken = default(CancellationToken?));

        Task<IDomainModelResult<IChannel>> GetChannel(string id, CancellationToken? cancellationToken = default(CancellationToken?));

        Task<IDomainModelResult<IChannel>> GetChannel(string id, ChannelContextFlag includeInformation, CancellationToken? cancellationToken = default(CancellationToken?));

        Task<IDomainModelResult<IChannel>> GetLastViewedChannel(CancellationToken? cancellationToken = default(CancellationToken?));

        Task<IDomainModelResult<IChannel>> GetLastViewedChannel(ChannelContextFlag includeInformation, CancellationToken? cancellationToken = default(CancellationToken?));

        /// <summary>
        /// Returns a result with no payload, so success or failure is read from the result itself.
        /// </summary>
        Task<IDomainModelResult> SetLastViewedChannel(IChannel channel, CancellationToken? cancellationToken = default(CancellationToken?));

        /// <summary>
        /// Account-scoped counterparts of the methods above, with the same shapes and the IAccount
        /// passed first.
        /// </summary>
        Task<IDomainModelResult<ICollection<IChannel>>> GetChannels(IAccount account, CancellationToken? cancellationToken = default(CancellationToken?));

        Task<IDomainModelResult<ICollection<IChannel>>> GetChannels(IAccount account, ChannelContextFlag includeInformation, CancellationToken? cancellationToken = default(CancellationToken?));

        /// <summary>
        /// Unlike the other list calls, this one takes the identifiers of the channels to fetch,
        /// requires the flag argument instead of offering a flagless overload, and returns an
        /// IEnumerable rather than an ICollection.
        /// </summary>
        Task<IDomainModelResult<IEnumerable<IChannel>>> GetChannels(IAccount account, IEnumerable<ChannelIdentifier> channelIdentifiers, ChannelContextFlag includeInformation, CancellationToken? cancellationToken = default(CancellationToken?));

        Task<IDomainModelResult<ICollection<IChannel>>> GetUserChannels(IAccount account, CancellationToken? cancellationToken = default(CancellationToken?));

        Task<IDomainModelResult<ICollection<IChannel>>> GetUserChannels(IAccount account, ChannelContextFlag includeInformation, CancellationToken? cancellationToken = default(CancellationToken?));

        Task<IDomainModelResult<IChannel>> GetChannel(IAccount account, string id, CancellationToken? cancellationToken = default(CancellationToken?));

        Task<IDomainModelResult<IChannel>> GetChannel(IAccount account, string id, ChannelContextFlag includeInformation, CancellationToken? cancellationToken = default(CancellationToken?));

        Task<IDomainModelResult<IChannel>> GetLastViewedChannel(IAccount account, CancellationToken? cancellationToken = default(CancellationToken?));

        Task<IDomainModelResult<IChannel>> GetLastViewedChannel(IAccount account, ChannelContextFlag includeInformation, CancellationToken? cancellationToken = default(CancellationToken?));

        /// <summary>
        /// Account-scoped setter; like the one without an account, it returns a result with no
        /// payload.
        /// </summary>
        Task<IDomainModelResult> SetLastViewedChannel(IAccount account, IChannel channel, CancellationToken? cancellationToken = default(CancellationToken?));
    }
}
