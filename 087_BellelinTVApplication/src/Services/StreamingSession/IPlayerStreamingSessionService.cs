/*
 * Opens, keeps alive and closes streaming sessions for a user and account on a given player. The
 * OpenStreamingSession overloads choose the content kind by parameter type: channel, airing,
 * recording, VOD or VOD variant. Each returns a domain-model result typed to that session kind.
 * Trailer openers exist only for VOD and VOD variant. KeepStreamingSessionAlive and
 * CloseStreamingSession take the opened session through its base IStreamingSession type.
 */
namespace Bellelin.TV.Application.Services.StreamingSession
{
    using System.Threading;
    using System.Threading.Tasks;
    using DM = TV.DomainModel;

    public interface IPlayerStreamingSessionService
    {
        Task<DM.IDomainModelResult<DM.IChannelStreamingSession>> OpenStreamingSession(DM.IUser user, DM.IAccount account, DM.IChannel channel, Bellelin.Player.API.IPlayer player, CancellationToken? cancellationToken = null);

        Task<DM.IDomainModelResult<DM.IAiringStreamingSession>> OpenStreamingSession(DM.IUser user, DM.IAccount account, DM.IAiring airing, Bellelin.Player.API.IPlayer player, CancellationToken? cancellationToken = null);

        Task<DM.IDomainModelResult<DM.IRecordingStreamingSession>> OpenStreamingSession(DM.IUser user, DM.IAccount account, DM.IRecording recording, Bellelin.Player.API.IPlayer player, CancellationToken? cancellationToken = null);

        Task<DM.IDomainModelResult<DM.IVODStreamingSession>> OpenStreamingSession(DM.IUser user, DM.IAccount account, DM.IVOD vod, Bellelin.Player.API.IPlayer player, CancellationToken? cancellationToken = null);

        /// <summary>
        /// Its parameters match the VOD overload, so the method name, not overload resolution,
        /// selects the trailer.
        /// </summary>
        Task<DM.IDomainModelResult<DM.IVODStreamingSession>> OpenTrailerStreamingSession(DM.IUser user, DM.IAccount account, DM.IVOD vod, Bellelin.Player.API.IPlayer player, CancellationToken? cancellationToken = null);

        Task<DM.IDomainModelResult<DM.IVODVariantStreamingSession>> OpenStreamingSession(DM.IUser user, DM.IAccount account, TV.VODCatalog.API.IVODVariant vodVariant, Bellelin.Player.API.IPlayer player, CancellationToken? cancellationToken = null);

        Task<DM.IDomainModelResult<DM.IVODVariantStreamingSession>> OpenTrailerStreamingSession(DM.IUser user, DM.IAccount account, TV.VODCatalog.API.IVODVariant vodVariant, Bellelin.Player.API.IPlayer player, CancellationToken? cancellationToken = null);

        /// <summary>
        /// Accepts any session kind and returns a result wrapping a session as the base type, not
        /// the original kind.
        /// </summary>
        Task<DM.IDomainModelResult<DM.IStreamingSession>> KeepStreamingSessionAlive(DM.IStreamingSession streamingSession, CancellationToken? cancellationToken = null);

        /// <summary>
        /// Returns an untyped domain-model result that carries no session.
        /// </summary>
        Task<DM.IDomainModelResult> CloseStreamingSession(DM.IStreamingSession streamingSession, CancellationToken? cancellationToken = null);
    }
}
