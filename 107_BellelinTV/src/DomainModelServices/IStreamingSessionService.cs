/*
 * Streaming session lifecycle: open a session for a live channel, an airing (as an object or by
 * id), a recording, a VOD or VOD variant, or a trailer of either, then keep it alive and close it.
 * Each open call takes the user, the account and the streaming configurations the caller supports,
 * and returns a session type specific to that content. The IVOD alias selects the domain-model
 * type over the VOD catalog one.
 */
using Bellelin.TV.DomainModel;
using Bellelin.TV.VODCatalog.API;
using IVOD = Bellelin.TV.DomainModel.IVOD;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.DomainModelServices
{
    public interface IStreamingSessionService
    {
        Task<IDomainModelResult<IChannelStreamingSession>> OpenStreamingSession(IUser user, IAccount account, IChannel channel, IReadOnlyList<StreamingConfiguration> supportedStreamingConfigurations, CancellationToken? cancellationToken = default(CancellationToken?));

        Task<IDomainModelResult<IAiringStreamingSession>> OpenStreamingSession(IUser user, IAccount account, IAiring airing, IReadOnlyList<StreamingConfiguration> supportedStreamingConfigurations, CancellationToken? cancellationToken = default(CancellationToken?));

        /// <summary>
        /// Same as the airing overload, for callers that hold only the airing id.
        /// </summary>
        Task<IDomainModelResult<IAiringStreamingSession>> OpenStreamingSession(IUser user, IAccount account, string airingId, IReadOnlyList<StreamingConfiguration> supportedStreamingConfigurations, CancellationToken? cancellationToken = default(CancellationToken?));

        Task<IDomainModelResult<IRecordingStreamingSession>> OpenStreamingSession(IUser user, IAccount account, IRecording recording, IReadOnlyList<StreamingConfiguration> supportedStreamingConfigurations, CancellationToken? cancellationToken = default(CancellationToken?));

        Task<IDomainModelResult<IVODStreamingSession>> OpenStreamingSession(IUser user, IAccount account, IVOD vod, IReadOnlyList<StreamingConfiguration> supportedStreamingConfigurations, CancellationToken? cancellationToken = default(CancellationToken?));

        /// <summary>
        /// Trailer sessions use the same session type as full VOD playback, so callers tell them
        /// apart only by which method opened them.
        /// </summary>
        Task<IDomainModelResult<IVODStreamingSession>> OpenStreamingSessionForTrailer(IUser user, IAccount account, IVOD vod, IReadOnlyList<StreamingConfiguration> supportedStreamingConfigurations, CancellationToken? cancellationToken = default(CancellationToken?));


        Task<IDomainModelResult<IVODVariantStreamingSession>> OpenStreamingSession(IUser user, IAccount account, IVODVariant vodVariant, IReadOnlyList<StreamingConfiguration> supportedStreamingConfigurations, CancellationToken? cancellationToken = default(CancellationToken?));

        /// <summary>
        /// Trailer counterpart for a VOD variant, returning the variant session type.
        /// </summary>
        Task<IDomainModelResult<IVODVariantStreamingSession>> OpenStreamingSessionForTrailer(IUser user, IAccount account, IVODVariant vodVariant, IReadOnlyList<StreamingConfiguration> supportedStreamingConfigurations, CancellationToken? cancellationToken = default(CancellationToken?));

        /// <summary>
        /// Accepts a general IStreamingSession and hands a session back inside its result.
        /// </summary>
        Task<IDomainModelResult<IStreamingSession>> KeepStreamingSessionAlive(IStreamingSession streamingSession, CancellationToken? cancellationToken = default(CancellationToken?));

        /// <summary>
        /// Returns a result with no payload; success or failure is read from the result itself.
        /// </summary>
        Task<IDomainModelResult> CloseStreamingSession(IStreamingSession streamingSession, CancellationToken? cancellationToken = default(CancellationToken?));
    }
}
