/*
 * Wraps another streaming session service and records, in a boolean value storage, that opening a
 * session went wrong. Every open call, including the trailer variant, is forwarded to the wrapped
 * service, and its task goes through HandleErrors. HandleErrors writes true into the storage when
 * the result is unsuccessful or null, or when the call throws. Keep-alive and close calls are
 * forwarded untouched, so their failures never set the flag. This class only ever writes true;
 * nothing here resets it to false.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core.Storage;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModelServiceDefinition;

namespace Bellelin.TV.DomainModelServices
{
    public class ErrorAwareStreamingSessionService : IStreamingSessionService
    {
        public IStreamingSessionService DecoratedService { get; }
        /// <summary>
        /// Receives true after a failed open; the constructor parameter that fills it has a
        /// different name but is the same object.
        /// </summary>
        public IValueStorage<bool> DrmCacheStaleIndicationProvider { get; }

        public ErrorAwareStreamingSessionService(IStreamingSessionService decoratedService, IValueStorage<bool> invalidateDrmCacheStorageProvider)
        {
            DecoratedService = decoratedService ?? throw new ArgumentNullException(nameof(decoratedService));
            DrmCacheStaleIndicationProvider = invalidateDrmCacheStorageProvider ??
                                              throw new ArgumentNullException(
                                                  nameof(invalidateDrmCacheStorageProvider));
        }

        /// <summary>
        /// Awaits a call that is already running and returns its result unchanged, adding only the
        /// write to the flag storage. The IDomainModelResult constraint is what lets it read
        /// IsSuccessful.
        /// </summary>
        protected virtual async Task<TResult> HandleErrors<TResult>(Task<TResult> serviceCall) where TResult : IDomainModelResult
        {
            try
            {
                TResult result = await serviceCall.ConfigureAwait(false);

                // A null result counts as failure: null?.IsSuccessful is null, ?? turns it into
                // false, and the negation enters the branch. The null is still returned to the
                // caller.
                if (!(result?.IsSuccessful ?? false))
                {
                    DrmCacheStaleIndicationProvider.SetValue(true);
                }

                return result;
            }
            catch (Exception)
            {
                // Exceptions also mark the flag. The bare throw then rethrows the same exception
                // with its stack trace, so callers see the decorated service's error, not a
                // wrapped one.
                DrmCacheStaleIndicationProvider.SetValue(true);
                throw;
            }
        }

        /// <summary>
        /// Explicit interface implementations: these methods can only be reached through an
        /// IStreamingSessionService reference, not through the concrete type.
        /// </summary>
        Task<IDomainModelResult<IChannelStreamingSession>> IStreamingSessionService
            .OpenStreamingSession(IUser user, IAccount account, IChannel channel, CancellationToken? cancellationToken)
        {
            return HandleErrors(DecoratedService.OpenStreamingSession(user, account, channel, cancellationToken));
        }

        Task<IDomainModelResult<IAiringStreamingSession>> IStreamingSessionService
            .OpenStreamingSession(IUser user, IAccount account, IAiring airing, CancellationToken? cancellationToken)
        {
            return HandleErrors(DecoratedService.OpenStreamingSession(user, account, airing, cancellationToken));
        }

        Task<IDomainModelResult<IAiringStreamingSession>> IStreamingSessionService
            .OpenStreamingSession(IUser user, IAccount account, string airingId, CancellationToken? cancellationToken)
        {
            return HandleErrors(DecoratedService.OpenStreamingSession(user, account, airingId, cancellationToken));
        }

        Task<IDomainModelResult<IRecordingStreamingSession>> IStreamingSessionService
            .OpenStreamingSession(IUser user, IAccount account, IRecording recording, CancellationToken? cancellationToken)
        {
            return HandleErrors(DecoratedService.OpenStreamingSession(user, account, recording, cancellationToken));
        }

        Task<IDomainModelResult<IVODStreamingSession>> IStreamingSessionService
            .OpenStreamingSession(IUser user, IAccount account, IVOD vod, CancellationToken? cancellationToken)
        {
            return HandleErrors(DecoratedService.OpenStreamingSession(user, account, vod, cancellationToken));
        }

        Task<IDomainModelResult<IVODStreamingSession>> IStreamingSessionService
            .OpenStreamingSessionForTrailer(IUser user, IAccount account, IVOD vod, CancellationToken? cancellationToken)
        {
            return HandleErrors(DecoratedService.OpenStreamingSessionForTrailer(user, account, vod, cancellationToken));
        }

        /// <summary>
        /// Not wrapped in HandleErrors, so a failed keep-alive or close leaves the flag storage as
        /// it was.
        /// </summary>
        Task<IDomainModelResult<IStreamingSession>> IStreamingSessionService
            .KeepStreamingSessionAlive(IStreamingSession streamingSession, CancellationToken? cancellationToken)
        {
            return DecoratedService.KeepStreamingSessionAlive(streamingSession, cancellationToken);
        }

        Task<IDomainModelResult> IStreamingSessionService
            .CloseStreamingSession(IStreamingSession streamingSession, CancellationToken? cancellationToken)
        {
            return DecoratedService.CloseStreamingSession(streamingSession, cancellationToken);
        }
    }
}
