/*
 * Turns player playout events into notifications on the player view model. Each handler starts
 * fetching the client and player identifiers without awaiting them. It then converts the played
 * item to a streaming session, reads the current time once and classifies the content as main
 * content or trailer. Finally it awaits both identifiers and forwards everything with a fixed
 * invocation point and an event-specific trigger. Positions pass through an overridable hook
 * before they are sent, and the interface members only forward to protected virtual handlers, so a
 * subclass can change any step by overriding it.
 */
using System;
using System.Threading.Tasks;
using Bellelin.Core.Conversion;
using Bellelin.Core.DecoratorPattern;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.Core.Time;
using Bellelin.Instrumentation.PlayoutMessages;
using Bellelin.Player.API;
using Bellelin.TV.Application.Player.Models;
using Bellelin.TV.DomainModel;
using Bellelin.TV.Model;
using Bellelin.TV.DrabeTec.ViewModels.API.Player;
using DrabeTec.Droid.Models.Reporting;
using DrabeTec.Droid.Player.Duvel.Interfaces;

namespace DrabeTec.Droid.Player
{
    /// <summary>
    /// The handlers differ only in the view-model method, the trigger value and which positions
    /// they send; the gather-and-classify steps are repeated in each one.
    /// </summary>
    public class PlayerEventReporter : IPlayerEventReporter
    {
        #region Constructor

        /// <summary>
        /// Every dependency is required: a null argument throws ArgumentNullException naming that
        /// parameter, so the handlers use the properties without null checks.
        /// </summary>
        public PlayerEventReporter(IPlayerViewModel playerViewModel,
            IValueProvider<PlayerIdentifier> playerIdentifierProvider,
            IValueProvider<ClientIdentifier> clientIdentifierProvider,
            IConverter<IPlayableItem, IStreamingSession> streamingSessionConverter,
            ITimeService timeService)
        {
            PlayerViewModel = playerViewModel ?? throw new ArgumentNullException(nameof(playerViewModel));
            PlayerIdentifierProvider = playerIdentifierProvider ?? throw new ArgumentNullException(nameof(playerIdentifierProvider));
            ClientIdentifierProvider = clientIdentifierProvider ?? throw new ArgumentNullException(nameof(clientIdentifierProvider));
            StreamingSessionConverter = streamingSessionConverter ?? throw new ArgumentNullException(nameof(streamingSessionConverter));
            TimeService = timeService ?? throw new ArgumentNullException(nameof(timeService));
        }

        #endregion

        #region Properties

        protected IPlayerViewModel PlayerViewModel { get; }

        protected bool IsTrailer { get; }

        /// <summary>
        /// Maps an event's played item to the streaming session included in every notification; the
        /// resource-change handler calls it twice, once for the previous item and once for the
        /// current one.
        /// </summary>
        protected IConverter<IPlayableItem, IStreamingSession> StreamingSessionConverter { get; }

        /// <summary>
        /// Source of the timestamp; each handler reads it once and passes that same value for both
        /// time arguments.
        /// </summary>
        protected ITimeService TimeService { get; }

        /// <summary>
        /// Both identifier providers are asynchronous; each handler starts the two lookups together
        /// and awaits them only after its synchronous work.
        /// </summary>
        protected IValueProvider<PlayerIdentifier> PlayerIdentifierProvider { get; }

        protected IValueProvider<ClientIdentifier> ClientIdentifierProvider { get; }

        #endregion

        #region Methods

        /// <summary>
        /// Hook for turning a position measured from the start of the manifest into one measured
        /// from the beginning of the asset. The base version returns its input unchanged, so
        /// 00:05:00 stays 00:05:00 and null stays null; handlers that call .Value on the result
        /// then throw InvalidOperationException when the event carried no position.
        /// </summary>
        protected virtual TimeSpan? GetStreamingPositionRelativeToBeginningOfAsset(TimeSpan? streamingPositionRelativeToStartOfManifest)
        {
            return streamingPositionRelativeToStartOfManifest;
        }

        /// <summary>
        /// Reports a broadcast change during linear playout with the PlayoutContinued trigger. The
        /// previous and current positions go through the hook as nullable values, but
        /// CurrentPosition is also unwrapped with .Value for a separate argument, so the event must
        /// carry a current position.
        /// </summary>
        protected virtual async Task CurrentBroadcastChangedDuringLinearPlayout(object sender, BroadcastChangedEventArgs playableItem)
        {
            // Both provider tasks are started here and only awaited later, so neither lookup has
            // to wait for the other or for the conversion and time steps below.
            Task<ClientIdentifier> clientIdentifierTask = ClientIdentifierProvider.GetValue();
            Task<PlayerIdentifier> playerIdentifierTask = PlayerIdentifierProvider.GetValue();
            IStreamingSession streamingSession = StreamingSessionConverter.Convert(playableItem.PlayedItem);
            // Read before the identifier awaits, so the time reflects when the event was handled
            // rather than when the lookups finished.
            DateTime time = TimeService.GetCurrentTime();
            // Content counts as a trailer only when the played item is a decorator whose directly
            // wrapped object is a VODTrailerPlayableItem; an undecorated item, or a trailer
            // wrapped more than one level deep, is reported as MainContent.
            PlayoutContentType contentType = PlayoutContentType.MainContent;
            if (playableItem.PlayedItem is IDecorator<IPlayableItem> decoratedItem)
            {
                if (decoratedItem.DecoratedObject is VODTrailerPlayableItem)
                {
                    contentType = PlayoutContentType.Trailer;
                }
            }

            // WhenAll waits for both lookups, and if either one faults its exception surfaces here
            // and nothing is reported. The awaits inside the call below then read tasks that have
            // already finished, and ConfigureAwait(false) lets the rest continue off the calling
            // synchronization context.
            await Task.WhenAll(clientIdentifierTask, playerIdentifierTask).ConfigureAwait(false);
            await PlayerViewModel.NotifyBroadcastHasChanged(await playerIdentifierTask, await clientIdentifierTask, AndroidInvocationPoint.NOT_YET_DEFINED, AndroidMessageTrigger.PlayoutContinued, streamingSession, time, time,
                GetStreamingPositionRelativeToBeginningOfAsset(playableItem.PreviousPosition), GetStreamingPositionRelativeToBeginningOfAsset(playableItem.CurrentPosition),playableItem.CurrentPosition.Value, contentType, playableItem.PreviousBroadcast, playableItem.CurrentBroadcast).ConfigureAwait(false);
        }

        /// <summary>
        /// Reports a change of streaming resource by converting both the previous and the current
        /// item to sessions. PlayoutChangedEventArgs guarantees a non-null previous item, but both
        /// positions are unwrapped with .Value, so both must be present.
        /// </summary>
        protected virtual async Task StreamingResourceChangedDuringPlayout(object sender, PlayoutChangedEventArgs playableItem)
        {
            Task<ClientIdentifier> clientIdentifierTask = ClientIdentifierProvider.GetValue();
            Task<PlayerIdentifier> playerIdentifierTask = PlayerIdentifierProvider.GetValue();
            IStreamingSession streamingSession = StreamingSessionConverter.Convert(playableItem.PlayedItem);
            IStreamingSession previousStreamingSession = StreamingSessionConverter.Convert(playableItem.PreviousPlayedItem);
            DateTime time = TimeService.GetCurrentTime();
            PlayoutContentType contentType = PlayoutContentType.MainContent;
            if (playableItem.PlayedItem is IDecorator<IPlayableItem> decoratedItem)
            {
                if (decoratedItem.DecoratedObject is VODTrailerPlayableItem)
                {
                    contentType = PlayoutContentType.Trailer;
                }
            }

            await Task.WhenAll(clientIdentifierTask, playerIdentifierTask).ConfigureAwait(false);
            await PlayerViewModel.NotifyStreamingResouceHasChanged(await playerIdentifierTask, await clientIdentifierTask, AndroidInvocationPoint.NOT_YET_DEFINED, AndroidMessageTrigger.PlayoutContinued,  previousStreamingSession, streamingSession, time, time,
                GetStreamingPositionRelativeToBeginningOfAsset(playableItem.PreviousPosition).Value, GetStreamingPositionRelativeToBeginningOfAsset(playableItem.CurrentPosition).Value, contentType).ConfigureAwait(false);
        }

        /// <summary>
        /// Reports a fast-forward with the PlayoutFastForwarded trigger; only the current position
        /// is sent, and it must be non-null. The pause, play, stop and rewind handlers below follow
        /// the same steps and differ only in view-model method and trigger.
        /// </summary>
        protected virtual async Task StreamFastForwarded(object sender, PlayoutEventArgs playableItem)
        {
            Task<ClientIdentifier> clientIdentifierTask = ClientIdentifierProvider.GetValue();
            Task<PlayerIdentifier> playerIdentifierTask = PlayerIdentifierProvider.GetValue();
            IStreamingSession streamingSession = StreamingSessionConverter.Convert(playableItem.PlayedItem);
            DateTime time = TimeService.GetCurrentTime();
            PlayoutContentType contentType = PlayoutContentType.MainContent;
            if (playableItem.PlayedItem is IDecorator<IPlayableItem> decoratedItem)
            {
                if (decoratedItem.DecoratedObject is VODTrailerPlayableItem)
                {
                    contentType = PlayoutContentType.Trailer;
                }
            }

            await Task.WhenAll(clientIdentifierTask, playerIdentifierTask).ConfigureAwait(false);
            await PlayerViewModel.NotifyPlaybackHasFastForwarded(await playerIdentifierTask, await clientIdentifierTask, AndroidInvocationPoint.NOT_YET_DEFINED, AndroidMessageTrigger.PlayoutFastForwarded, streamingSession, time, time,
                GetStreamingPositionRelativeToBeginningOfAsset(playableItem.CurrentPosition).Value, contentType).ConfigureAwait(false);
        }

        /// <summary>
        /// Same steps as StreamFastForwarded, reported through NotifyPlaybackHasPaused with the
        /// PlayoutPaused trigger.
        /// </summary>
        protected virtual async Task StreamPaused(object sender, PlayoutEventArgs playableItem)
        {
            Task<ClientIdentifier> clientIdentifierTask = ClientIdentifierProvider.GetValue();
            Task<PlayerIdentifier> playerIdentifierTask = PlayerIdentifierProvider.GetValue();
            IStreamingSession streamingSession = StreamingSessionConverter.Convert(playableItem.PlayedItem);
            DateTime time = TimeService.GetCurrentTime();
            PlayoutContentType contentType = PlayoutContentType.MainContent;
            if (playableItem.PlayedItem is IDecorator<IPlayableItem> decoratedItem)
            {
                if (decoratedItem.DecoratedObject is VODTrailerPlayableItem)
                {
                    contentType = PlayoutContentType.Trailer;
                }
            }

            await Task.WhenAll(clientIdentifierTask, playerIdentifierTask).ConfigureAwait(false);
            await PlayerViewModel.NotifyPlaybackHasPaused(await playerIdentifierTask, await clientIdentifierTask, AndroidInvocationPoint.NOT_YET_DEFINED, AndroidMessageTrigger.PlayoutPaused, streamingSession, time, time,
                GetStreamingPositionRelativeToBeginningOfAsset(playableItem.CurrentPosition).Value, contentType).ConfigureAwait(false);
        }

        /// <summary>
        /// Same steps, reported through NotifyPlaybackHasStarted with the PlayoutStarted trigger.
        /// </summary>
        protected virtual async Task StreamPlayed(object sender, PlayoutEventArgs playableItem)
        {
            Task<ClientIdentifier> clientIdentifierTask = ClientIdentifierProvider.GetValue();
            Task<PlayerIdentifier> playerIdentifierTask = PlayerIdentifierProvider.GetValue();
            IStreamingSession streamingSession = StreamingSessionConverter.Convert(playableItem.PlayedItem);
            DateTime time = TimeService.GetCurrentTime();
            PlayoutContentType contentType = PlayoutContentType.MainContent;
            if (playableItem.PlayedItem is IDecorator<IPlayableItem> decoratedItem)
            {
                if (decoratedItem.DecoratedObject is VODTrailerPlayableItem)
                {
                    contentType = PlayoutContentType.Trailer;
                }
            }

            await Task.WhenAll(clientIdentifierTask, playerIdentifierTask).ConfigureAwait(false);
            await PlayerViewModel.NotifyPlaybackHasStarted(await playerIdentifierTask, await clientIdentifierTask, AndroidInvocationPoint.NOT_YET_DEFINED, AndroidMessageTrigger.PlayoutStarted, streamingSession, time, time, 
                GetStreamingPositionRelativeToBeginningOfAsset(playableItem.CurrentPosition).Value, contentType).ConfigureAwait(false);
        }

        /// <summary>
        /// Same steps, reported through NotifyPlaybackHasStopped with the PlayoutStopped trigger.
        /// </summary>
        protected virtual async Task StreamStopped(object sender, PlayoutEventArgs playableItem)
        {
            Task<ClientIdentifier> clientIdentifierTask = ClientIdentifierProvider.GetValue();
            Task<PlayerIdentifier> playerIdentifierTask = PlayerIdentifierProvider.GetValue();
            IStreamingSession streamingSession = StreamingSessionConverter.Convert(playableItem.PlayedItem);
            DateTime time = TimeService.GetCurrentTime();
            PlayoutContentType contentType = PlayoutContentType.MainContent;
            if (playableItem.PlayedItem is IDecorator<IPlayableItem> decoratedItem)
            {
                if (decoratedItem.DecoratedObject is VODTrailerPlayableItem)
                {
                    contentType = PlayoutContentType.Trailer;
                }
            }

            await Task.WhenAll(clientIdentifierTask, playerIdentifierTask).ConfigureAwait(false);
            await PlayerViewModel.NotifyPlaybackHasStopped(await playerIdentifierTask, await clientIdentifierTask, AndroidInvocationPoint.NOT_YET_DEFINED, AndroidMessageTrigger.PlayoutStopped, streamingSession, time, time,
                GetStreamingPositionRelativeToBeginningOfAsset(playableItem.CurrentPosition).Value, contentType).ConfigureAwait(false);
        }

        /// <summary>
        /// Same steps, reported through NotifyPlaybackHasRewound with the PlayoutRewound trigger.
        /// </summary>
        protected virtual async Task StreamRewound(object sender, PlayoutEventArgs playableItem)
        {
            Task<ClientIdentifier> clientIdentifierTask = ClientIdentifierProvider.GetValue();
            Task<PlayerIdentifier> playerIdentifierTask = PlayerIdentifierProvider.GetValue();
            IStreamingSession streamingSession = StreamingSessionConverter.Convert(playableItem.PlayedItem);
            DateTime time = TimeService.GetCurrentTime();
            PlayoutContentType contentType = PlayoutContentType.MainContent;
            if (playableItem.PlayedItem is IDecorator<IPlayableItem> decoratedItem)
            {
                if (decoratedItem.DecoratedObject is VODTrailerPlayableItem)
                {
                    contentType = PlayoutContentType.Trailer;
                }
            }

            await Task.WhenAll(clientIdentifierTask, playerIdentifierTask).ConfigureAwait(false);
            await PlayerViewModel.NotifyPlaybackHasRewound(await playerIdentifierTask, await clientIdentifierTask, AndroidInvocationPoint.NOT_YET_DEFINED, AndroidMessageTrigger.PlayoutRewound, streamingSession, time, time, 
                GetStreamingPositionRelativeToBeginningOfAsset(playableItem.CurrentPosition).Value, contentType).ConfigureAwait(false);
        }

        #endregion

        #region IPlayerEventReporter Implementation

        /// <summary>
        /// The explicit interface members return the handler's task without awaiting it, so
        /// failures reach the caller through that task. Callers holding the interface still reach
        /// any subclass override, while the handlers stay off the public surface of the class.
        /// </summary>
        Task IPlayerEventReporter.CurrentBroadcastChangedDuringLinearPlayout(object sender, BroadcastChangedEventArgs itemPlaying)
        {
            return CurrentBroadcastChangedDuringLinearPlayout(sender, itemPlaying);
        }

        Task IPlayerEventReporter.StreamingResourceChangedDuringPlayout(object sender, PlayoutChangedEventArgs itemPlaying)
        {
            return StreamingResourceChangedDuringPlayout(sender, itemPlaying);
        }

        Task IPlayerEventReporter.StreamFastForwarded(object sender, PlayoutEventArgs itemPlaying)
        {
            return StreamFastForwarded(sender, itemPlaying);
        }

        Task IPlayerEventReporter.StreamPaused(object sender, PlayoutEventArgs itemPlaying)
        {
            return StreamPaused(sender, itemPlaying);
        }

        Task IPlayerEventReporter.StreamPlayed(object sender, PlayoutEventArgs itemPlaying)
        {
            return StreamPlayed(sender, itemPlaying);
        }

        Task IPlayerEventReporter.StreamStopped(object sender, PlayoutEventArgs itemPlaying)
        {
            return StreamStopped(sender, itemPlaying);
        }

        Task IPlayerEventReporter.StreamRewound(object sender, PlayoutEventArgs itemPlaying)
        {
            return StreamRewound(sender, itemPlaying);
        }

        #endregion
    }
}
