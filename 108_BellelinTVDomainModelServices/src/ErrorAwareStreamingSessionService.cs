/*
 * Wraps another streaming session service and records a "DRM cache stale" flag whenever opening a
 * session fails. Each open-session overload, for channels, airings, airing ids, recordings, VODs,
 * VOD variants and trailers, forwards its arguments unchanged and routes the returned task through
 * HandleErrors. HandleErrors awaits that task and writes true to the shared storage on an
 * unsuccessful or null result or on any exception. Keep-alive and close calls are passed straight
 * through and never touch the flag. The flag is only ever set to true here; clearing it is left to
 * whatever else holds the same storage.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core.Storage;
using Bellelin.TV.DomainModel;
using Bellelin.TV.VODCatalog.API;
using IVOD = Bellelin.TV.DomainModel.IVOD;

namespace Bellelin.TV.DomainModelServices
{
    public class ErrorAwareStreamingSessionService : IStreamingSessionService
    {
        #region properties

        /// <summary>
        /// Inner service that performs every call; this class only observes the results of the open
        /// calls.
        /// </summary>
        public IStreamingSessionService DecoratedService { get; }

        /// <summary>
        /// Storage shared with other code; this class only writes true to it and never reads or
        /// resets it.
        /// </summary>
        public IValueStorage<bool> DrmCacheStaleIndicationProvider { get; }

        #endregion properties

        #region constructor

        public ErrorAwareStreamingSessionService(IStreamingSessionService decoratedService, IValueStorage<bool> invalidateDrmCacheStorageProvider)
        {
            // Both dependencies are required, so HandleErrors can write to the storage without
            // null checks.
            DecoratedService = decoratedService ?? throw new ArgumentNullException(nameof(decoratedService));
            DrmCacheStaleIndicationProvider = invalidateDrmCacheStorageProvider ?? throw new ArgumentNullException(nameof(invalidateDrmCacheStorageProvider));
        }

        #endregion constructor

        #region protected members

        /// <summary>
        /// Awaits a task the inner service has already started, marks the DRM cache stale on
        /// failure, and then returns the same result or rethrows the same exception, so callers see
        /// no difference from the undecorated service.
        /// </summary>
        protected virtual async Task<TResult> HandleErrors<TResult>(Task<TResult> serviceCall) where TResult : IDomainModelResult
        {
            try
            {
                var result = await serviceCall.ConfigureAwait(false);

                // A null result counts as a failure, just like a result with IsSuccessful false;
                // for example, an unsuccessful VOD open returns the unsuccessful result to the
                // caller and also sets the flag.
                if (result == null || !result.IsSuccessful)
                {
                    DrmCacheStaleIndicationProvider.SetValue(true);
                }

                return result;
            }
            catch
            {
                // Every exception sets the flag, including a cancellation from the token and the
                // NullReferenceException raised when awaiting a null task.
                DrmCacheStaleIndicationProvider.SetValue(true);
                // A bare throw rethrows the original exception with its stack trace intact, so the
                // caller still sees the inner service's failure.
                throw;
            }
        }

        #endregion protected members

        #region implement IStreamingSessionService

        Task<IDomainModelResult<IChannelStreamingSession>> IStreamingSessionService.OpenStreamingSession(IUser user, IAccount account, IChannel channel, IReadOnlyList<StreamingConfiguration> supportedStreamingConfigurations, CancellationToken? cancellationToken)
        {
            return HandleErrors(DecoratedService.OpenStreamingSession(user, account, channel, supportedStreamingConfigurations, cancellationToken));
        }

        Task<IDomainModelResult<IAiringStreamingSession>> IStreamingSessionService.OpenStreamingSession(IUser user, IAccount account, IAiring airing, IReadOnlyList<StreamingConfiguration> supportedStreamingConfigurations, CancellationToken? cancellationToken)
        {
            return HandleErrors(DecoratedService.OpenStreamingSession(user, account, airing, supportedStreamingConfigurations, cancellationToken));
        }

        Task<IDomainModelResult<IAiringStreamingSession>> IStreamingSessionService.OpenStreamingSession(IUser user, IAccount account, string airingId, IReadOnlyList<StreamingConfiguration> supportedStreamingConfigurations, CancellationToken? cancellationToken)
        {
            return HandleErrors(DecoratedService.OpenStreamingSession(user, account, airingId, supportedStreamingConfigurations, cancellationToken));
        }

        Task<IDomainModelResult<IRecordingStreamingSession>> IStreamingSessionService.OpenStreamingSession(IUser user, IAccount account, IRecording recording, IReadOnlyList<StreamingConfiguration> supportedStreamingConfigurations, CancellationToken? cancellationToken)
        {
            return HandleErrors(DecoratedService.OpenStreamingSession(user, account, recording, supportedStreamingConfigurations, cancellationToken));
        }

        Task<IDomainModelResult<IVODStreamingSession>> IStreamingSessionService.OpenStreamingSession(IUser user, IAccount account, IVOD vod, IReadOnlyList<StreamingConfiguration> supportedStreamingConfigurations, CancellationToken? cancellationToken)
        {
            return HandleErrors(DecoratedService.OpenStreamingSession(user, account, vod, supportedStreamingConfigurations, cancellationToken));
        }

        Task<IDomainModelResult<IVODStreamingSession>> IStreamingSessionService.OpenStreamingSessionForTrailer(IUser user, IAccount account, IVOD vod, IReadOnlyList<StreamingConfiguration> supportedStreamingConfigurations, CancellationToken? cancellationToken)
        {
            return HandleErrors(DecoratedService.OpenStreamingSessionForTrailer(user, account, vod, supportedStreamingConfigurations, cancellationToken));
        }

        /// <summary>
        /// Keep-alive is not routed through HandleErrors, so a failed keep-alive leaves the flag
        /// unchanged.
        /// </summary>
        Task<IDomainModelResult<IStreamingSession>> IStreamingSessionService.KeepStreamingSessionAlive(IStreamingSession streamingSession, CancellationToken? cancellationToken)
        {
            return DecoratedService.KeepStreamingSessionAlive(streamingSession, cancellationToken);
        }

        /// <summary>
        /// Closing is forwarded directly as well; a failed close does not mark the DRM cache stale.
        /// </summary>
        Task<IDomainModelResult> IStreamingSessionService.CloseStreamingSession(IStreamingSession streamingSession, CancellationToken? cancellationToken)
        {
            return DecoratedService.CloseStreamingSession(streamingSession, cancellationToken);
        }

        Task<IDomainModelResult<IVODVariantStreamingSession>> IStreamingSessionService.OpenStreamingSession(IUser user, IAccount account, IVODVariant vodVariant, IReadOnlyList<StreamingConfiguration> supportedStreamingConfigurations, CancellationToken? cancellationToken)
        {
            return HandleErrors(DecoratedService.OpenStreamingSession(user, account, vodVariant, supportedStreamingConfigurations, cancellationToken));
        }

        Task<IDomainModelResult<IVODVariantStreamingSession>> IStreamingSessionService.OpenStreamingSessionForTrailer(IUser user, IAccount account, IVODVariant vodVariant, IReadOnlyList<StreamingConfiguration> supportedStreamingConfigurations, CancellationToken? cancellationToken)
        {
            return HandleErrors(DecoratedService.OpenStreamingSessionForTrailer(user, account, vodVariant, supportedStreamingConfigurations, cancellationToken));
        }

        #endregion implement IStreamingSessionService
    }
}
