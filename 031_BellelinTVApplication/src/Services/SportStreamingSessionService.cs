/*
 * Obsolete streaming session service that wraps another streaming session service and hands every
 * call to it unchanged. The VOD open overload goes through a protected virtual method, giving
 * subclasses one hook for changing how VOD sessions open, while every other member forwards
 * directly. A system-information provider is required by the constructor and exposed to
 * subclasses.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModelServices;
using Bellelin.Core.Diagnostics;
using Bellelin.DeviceManagement;

namespace Bellelin.TV.Application.Services
{
    /// <summary>
    /// Streaming session service for the IPTV Sport application.
    /// </summary>
    [Obsolete("2019/05/10 No longer supported.")]
    public class SportStreamingSessionService : IStreamingSessionService
    {
        #region .ctor

        /// <summary>
        /// Instantiates a new <see cref="SportStreamingSessionService"/>
        /// </summary>
        /// <param name="streamingSessionService">The <see cref="IStreamingSessionService"/> to decorate.</param>
        /// <param name="systemInformationProvider">The <see cref="IReadOnlySystemInformationProvider"/>.</param>
        public SportStreamingSessionService(IStreamingSessionService streamingSessionService, IReadOnlySystemInformationProvider systemInformationProvider)
        {
            // Both dependencies are mandatory; null for either throws ArgumentNullException at
            // construction.
            StreamingSessionService = streamingSessionService ?? throw new ArgumentNullException(nameof(streamingSessionService));
            SystemInformationProvider = systemInformationProvider ?? throw new ArgumentNullException(nameof(systemInformationProvider));
        }

        #endregion

        #region IStreamingSessionService
               
        /// <summary>
        /// Closing and keep-alive forward the session and cancellation token unchanged to the
        /// wrapped service.
        /// </summary>
        Task<IDomainModelResult> IStreamingSessionService.CloseStreamingSession(IStreamingSession streamingSession, CancellationToken? cancellationToken)
        {
            return StreamingSessionService.CloseStreamingSession(streamingSession, cancellationToken);
        }

        Task<IDomainModelResult<IStreamingSession>> IStreamingSessionService.KeepStreamingSessionAlive(IStreamingSession streamingSession, CancellationToken? cancellationToken)
        {
            return StreamingSessionService.KeepStreamingSessionAlive(streamingSession, cancellationToken);
        }

        /// <summary>
        /// The channel, airing, airing-id and recording overloads forward directly and bypass any
        /// subclass hook.
        /// </summary>
        Task<IDomainModelResult<IChannelStreamingSession>> IStreamingSessionService.OpenStreamingSession(IUser user, IAccount account, IChannel channel, CancellationToken? cancellationToken)
        {
            return StreamingSessionService.OpenStreamingSession(user, account, channel, cancellationToken);
        }

        Task<IDomainModelResult<IAiringStreamingSession>> IStreamingSessionService.OpenStreamingSession(IUser user, IAccount account, IAiring airing, CancellationToken? cancellationToken)
        {
            return StreamingSessionService.OpenStreamingSession(user, account, airing, cancellationToken);
        }

        Task<IDomainModelResult<IAiringStreamingSession>> IStreamingSessionService.OpenStreamingSession(IUser user, IAccount account, string airingId, CancellationToken? cancellationToken)
        {
            return StreamingSessionService.OpenStreamingSession(user, account, airingId, cancellationToken);
        }

        Task<IDomainModelResult<IRecordingStreamingSession>> IStreamingSessionService.OpenStreamingSession(IUser user, IAccount account, IRecording recording, CancellationToken? cancellationToken)
        {
            return StreamingSessionService.OpenStreamingSession(user, account, recording, cancellationToken);
        }

        Task<IDomainModelResult<IVODStreamingSession>> IStreamingSessionService.OpenStreamingSession(IUser user, IAccount account, IVOD vod, CancellationToken? cancellationToken)
        {
            // Unlike its sibling overloads, this one calls the protected virtual method rather
            // than the wrapped service, so an override there changes VOD opening for interface
            // callers.
            return OpenStreamingSession(user, account, vod, cancellationToken);
        }

        Task<IDomainModelResult<IVODStreamingSession>> IStreamingSessionService.OpenStreamingSessionForTrailer(IUser user, IAccount account, IVOD vod, CancellationToken? cancellationToken)
        {
            // Trailer sessions take the direct path, so the VOD hook above does not affect them.
            return StreamingSessionService.OpenStreamingSessionForTrailer(user, account, vod, cancellationToken);
        }

        #endregion
        
        #region Protected interface

        /// <summary>
        /// Protected readonly, so subclasses can call the wrapped service directly but cannot
        /// replace it after construction.
        /// </summary>
        protected readonly IStreamingSessionService StreamingSessionService;

        /// <summary>
        /// Set once in the constructor and readable by subclasses.
        /// </summary>
        protected readonly IReadOnlySystemInformationProvider SystemInformationProvider;

        /// <summary>
        /// The base hook only awaits and returns the wrapped result, so an override can inspect or
        /// replace that result before returning it.
        /// </summary>
        protected virtual async Task<IDomainModelResult<IVODStreamingSession>> OpenStreamingSession(IUser user, IAccount account, IVOD vod, CancellationToken? cancellationToken)
        {
            return await StreamingSessionService.OpenStreamingSession(user, account, vod, cancellationToken).ConfigureAwait(false);
        }

        #endregion
    }
}
