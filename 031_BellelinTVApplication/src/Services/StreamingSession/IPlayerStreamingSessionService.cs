/*
 * Manages streaming sessions for a user and account on a player: opening them, keeping them alive
 * and closing them. The open overloads are split by content type, a channel, airing, recording or
 * VOD, and each returns a result wrapping the matching session type. Keep-alive and close take the
 * base IStreamingSession, so any opened session can be passed back. Every cancellation token is
 * nullable and defaults to null.
 */
using Bellelin.TV.DomainModel;
using Bellelin.Player.API;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.Application.Services.StreamingSession
{
    public interface IPlayerStreamingSessionService
    {
        Task<IDomainModelResult<IChannelStreamingSession>> OpenStreamingSession(
            IUser user,
            IAccount account,
            IChannel channel,
            IPlayer player,
            CancellationToken? cancellationToken = default);

        Task<IDomainModelResult<IAiringStreamingSession>> OpenStreamingSession(
            IUser user,
            IAccount account,
            IAiring airing,
            IPlayer player,
            CancellationToken? cancellationToken = default);

        Task<IDomainModelResult<IRecordingStreamingSession>> OpenStreamingSession(
            IUser user,
            IAccount account,
            IRecording recording,
            IPlayer player,
            CancellationToken? cancellationToken = default);

        Task<IDomainModelResult<IVODStreamingSession>> OpenStreamingSession(
            IUser user,
            IAccount account,
            IVOD vod,
            IPlayer player,
            CancellationToken? cancellationToken = default);

        /// <summary>
        /// Needs its own name because its parameter types match the VOD OpenStreamingSession
        /// exactly, so it could not be a further overload.
        /// </summary>
        Task<IDomainModelResult<IVODStreamingSession>> OpenTrailerStreamingSession(
            IUser user,
            IAccount account,
            IVOD vod,
            IPlayer player,
            CancellationToken? cancellationToken = default);

        /// <summary>
        /// Returns a result that wraps a session, so callers receive a session back rather than
        /// only a success flag.
        /// </summary>
        Task<IDomainModelResult<IStreamingSession>> KeepStreamingSessionAlive(
            IStreamingSession streamingSession,
            CancellationToken? cancellationToken = default);

        /// <summary>
        /// The non-generic result carries only the outcome, with no session.
        /// </summary>
        Task<IDomainModelResult> CloseStreamingSession(
            IStreamingSession streamingSession,
            CancellationToken? cancellationToken = default);
    }
}
