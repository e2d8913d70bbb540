using Bellelin.Core.Conversion;
using Bellelin.Core.PublishSubscribePattern;
using Bellelin.Player.API;
using Bellelin.TV.Core.PublishSubscribePattern.TaskBased;
using ISubscriptionManager = Bellelin.TV.Core.PublishSubscribePattern.TaskBased.ISubscriptionManager;
using Bellelin.Core.PublishSubscribePattern.TaskBased;
using Bellelin.TV.DomainModel;
using Bellelin.TV.Messages;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using ISubscription = Bellelin.Core.PublishSubscribePattern.ISubscription;

namespace DrabeTec.Player
{
    /// <summary>
    /// Implementation of an application player, which varies depending on the application's state.
    /// </summary>
    public class ApplicationAwarePlayer : Bellelin.Player.Player
    {
        /// <summary>
        /// Last <see cref="MediaState"/> registered.
        /// </summary>
        protected virtual MediaState LatestMediaState { get; set; }

        /// <summary>
        /// Last <see cref="IPlayableItem"/> loaded.
        /// </summary>
        protected virtual IPlayableItem LatestLoadedItem { get; set; }

        /// <summary>
        /// Check if the application is active or not.
        /// </summary>
        protected virtual bool IsApplicationActive { get; set; }

        /// <summary>
        /// The subscription token of the <see cref="AppLostFocusContext"/> <see cref="ISubscriptionManager"/>.
        /// </summary>
        private ISubscription _AppLostFocusEventSubscriptionToken;

        /// <summary>
        /// The subscription token of the <see cref="AppGotFocusContext"/> <see cref="ISubscriptionManager"/>.
        /// </summary>
        private ISubscription _AppGainedFocusEventSubscriptionToken;

        /// <summary>
        /// Instantiating an <see cref="ApplicationAwarePlayer"/>.
        /// </summary>
        /// <param name="player">The <see cref="IPlayer"/> to adapt.</param>
        /// <param name="eventBus">The <see cref="ISubscriptionManager"/> event bus.</param>
        /// <param name="playableItemToChannelConverter">The implementation of <see cref="IConverter{TSource, TTarget}"/> from <see cref="IPlayableItem"/> to <see cref="IChannel"/>.</param>
        /// <param name="playableItemToAiringConverter">The implementation of <see cref="IConverter{TSource, TTarget}"/> from <see cref="IPlayableItem"/> to <see cref="IAiring"/>.</param>
        /// <param name="playableItemToRecordingConverter">The implementation of <see cref="IConverter{TSource, TTarget}"/> from <see cref="IPlayableItem"/> to <see cref="IRecording"/>.</param>
        /// <param name="playableItemToVODConverter">The implementation of <see cref="IConverter{TSource, TTarget}"/> from <see cref="IPlayableItem"/> to <see cref="IVOD"/>.</param>
        /// <param name="isInitialApplicationActiveStatus">Indicates wether the application is active or not at init.</param>
        public ApplicationAwarePlayer(IPlayer player, 
                                      ISubscriptionManager eventBus,
                                      IConverter<IPlayableItem, IChannel> playableItemToChannelConverter,
                                      IConverter<IPlayableItem, IAiring> playableItemToAiringConverter,
                                      IConverter<IPlayableItem, IRecording> playableItemToRecordingConverter,
                                      IConverter<IPlayableItem, IVOD> playableItemToVODConverter,
                                      bool isInitialApplicationActiveStatus = true) : base(player)
        {
            EventBus = eventBus ?? throw new ArgumentNullException(nameof(eventBus));
            PlayableItemToChannelConverter = playableItemToChannelConverter ?? throw new ArgumentNullException(nameof(playableItemToChannelConverter));
            PlayableItemToAiringConverter = playableItemToAiringConverter ?? throw new ArgumentNullException(nameof(playableItemToAiringConverter));
            PlayableItemToRecordingConverter = playableItemToRecordingConverter ?? throw new ArgumentNullException(nameof(playableItemToRecordingConverter));
            PlayableItemToVODConverter = playableItemToVODConverter ?? throw new ArgumentNullException(nameof(playableItemToVODConverter));
            
            // Seeds the focus state so media states reported before the first focus event are
            // recorded only when the app started active.
            IsApplicationActive = isInitialApplicationActiveStatus;

            // The media-state observer is attached before the focus events, so a state change can
            // be recorded before any focus handler runs.
            SubscribeToObserver();
            // This call is async void: the constructor returns before either subscription token is
            // assigned, and an exception thrown while subscribing cannot be caught by the caller.
            SubscribeToEvents();
        }

        /// <summary>
        /// Cleanup.
        /// </summary>
        ~ApplicationAwarePlayer()
        {
            // Either token may still be null if the finalizer runs before the async subscription
            // completed.
            if (_AppLostFocusEventSubscriptionToken != null)
            {
                EventBus.Unsubscribe(_AppLostFocusEventSubscriptionToken);
                _AppLostFocusEventSubscriptionToken = null;
            }
            
            if (_AppGainedFocusEventSubscriptionToken != null)
            {
                EventBus.Unsubscribe(_AppGainedFocusEventSubscriptionToken);
                _AppGainedFocusEventSubscriptionToken = null;
            }
        }

        /// <summary>
        /// Register to the <see cref="MediaState"/> observer to track changes and map them accordingly to the application state.
        /// </summary>
        protected virtual void SubscribeToObserver()
        {
            // States are recorded only while the app is active, so the state seen just before
            // focus was lost survives the Paused or Stopped states produced by losing focus.
            Disposables.Add(MediaState.Subscribe(mediaState =>
                                                 {
                                                     if (IsApplicationActive == true)
                                                     {
                                                         LatestMediaState = mediaState;
                                                     }
                                                 }));
        }

        public override async Task<IResult> Load(IPlayableItem playableItem, CancellationToken? cancellationToken)
        {
            // Loads issued while the app is inactive still reach the player, but they do not
            // replace the item remembered for restoring playback.
            var result = await base.Load(playableItem, cancellationToken).ConfigureAwait(false);

            // A failed load keeps the previously remembered item, so focus recovery reloads the
            // last item that actually loaded.
            if (result.IsSuccessful == true
             && IsApplicationActive == true)
            {
                LatestLoadedItem = playableItem;
            }
            
            return result;
        }

        /// <summary>
        /// Trigger the <see cref="ISubscriptionManager"/> subscriptions for both the event of changing the application's focus.
        /// </summary>
        protected virtual async void SubscribeToEvents()
        {
            // The got-focus subscription is made first; the lost-focus subscription is only
            // requested after the first one has been awaited.
            _AppGainedFocusEventSubscriptionToken = await EventBus.Subscribe<AppGotFocusContext>(new Receiver<AppGotFocusContext>(async (context, token) => await AppGotFocusEvent(context))).ConfigureAwait(false);
            _AppLostFocusEventSubscriptionToken = await EventBus.Subscribe<AppLostFocusContext>(new Receiver<AppLostFocusContext>(async (context, token) => await AppLostFocusEvent(context))).ConfigureAwait(false);
        }

        /// <summary>
        /// Process the event of gaining focus on the application.
        /// </summary>
        protected virtual async Task AppGotFocusEvent(AppGotFocusContext gotFocusContext)
        {
            // Repeated got-focus events while already active are ignored, so playback is never
            // reloaded twice.
            if (IsApplicationActive == false)
            {
                switch (LatestMediaState)
                {
                    // Only Playing needs recovery; any other remembered state leaves the player as
                    // it was and just marks the app active.
                    case Bellelin.Player.API.MediaState playing when playing == Bellelin.Player.API.MediaState.Playing:
                        // A streamable item that converts to a channel was stopped on focus loss,
                        // so it has to be loaded again before Play; anything else was only paused
                        // and can resume.
                        if (CanStream(LatestLoadedItem) == true && PlayableItemToChannelConverter.Convert(LatestLoadedItem) != null)
                        {
                            await Load(LatestLoadedItem, CancellationToken.None).ConfigureAwait(false);
                            await Play().ConfigureAwait(false);
                        }
                        else
                        {
                            await Resume().ConfigureAwait(false);
                        }

                        break;
                }

                // Set after the awaited reload, so a Load issued by recovery runs while inactive
                // and does not overwrite the remembered item or state.
                IsApplicationActive = true;
            }
        }

        /// <summary>
        /// Process the event of losing focus on the application.
        /// </summary>
        protected virtual async Task AppLostFocusEvent(AppLostFocusContext lostFocusContext)
        {
            if (IsApplicationActive == true)
            {
                // Flipped before stopping or pausing, so the resulting Stopped or Paused state is
                // not recorded and the last active state stays Playing.
                IsApplicationActive = false;

                switch (LatestMediaState)
                {
                    case Bellelin.Player.API.MediaState playing when playing == Bellelin.Player.API.MediaState.Playing:
                        // Items that convert to a channel are stopped rather than paused; other
                        // items are paused so they can resume from the same position.
                        if (PlayableItemToChannelConverter.Convert(LatestLoadedItem) != null)
                        {
                            await Stop().ConfigureAwait(false);
                        }
                        else
                        {
                            await Pause().ConfigureAwait(false);
                        }

                        break;
                }
            }
        }

        /// <summary>
        /// Checks channel, airing, recording and VOD in that order and returns on the first match;
        /// a VOD conversion counts whatever its content.
        /// </summary>
        protected virtual bool CanStream(IPlayableItem playableItem)
        {
            var channel = PlayableItemToChannelConverter.Convert(playableItem);

            if (channel?.IsBroadcastEnabled == true)
            {
                return true;
            }

            var liveAiring = PlayableItemToAiringConverter.Convert(playableItem);

            if (liveAiring?.CanWatch == true)
            {
                return true;
            }
            
            var recording = PlayableItemToRecordingConverter.Convert(playableItem);

            if (recording?.CanWatch == true)
            {
                return true;
            }

            var vod = PlayableItemToVODConverter.Convert(playableItem);

            return vod != null;
        }
        
        /// <summary>
        /// The <see cref="ISubscriptionManager"/> event bus.
        /// </summary>
        protected virtual ISubscriptionManager EventBus { get; }

        /// <summary>
        /// Implementation of <see cref="IConverter{TSource, TTarget}"/> from <see cref="IPlayableItem"/> to <see cref="IChannel"/>.
        /// </summary>
        protected virtual IConverter<IPlayableItem, IChannel> PlayableItemToChannelConverter { get; }

        /// <summary>
        /// Implementation of <see cref="IConverter{TSource, TTarget}"/> from <see cref="IPlayableItem"/> to <see cref="IAiring"/>.
        /// </summary>
        protected virtual IConverter<IPlayableItem, IAiring> PlayableItemToAiringConverter { get; }

        /// <summary>
        /// Implementation of <see cref="IConverter{TSource, TTarget}"/> from <see cref="IPlayableItem"/> to <see cref="IRecording"/>.
        /// </summary>
        protected virtual IConverter<IPlayableItem, IRecording> PlayableItemToRecordingConverter { get; }

        /// <summary>
        /// Implementation of <see cref="IConverter{TSource, TTarget}"/> from <see cref="IPlayableItem"/> to <see cref="IVOD"/>.
        /// </summary>
        protected virtual IConverter<IPlayableItem, IVOD> PlayableItemToVODConverter { get; }

        /// <summary>
        /// Storage for all created IDisposables (to be used only by the publish/subscribe stuff)
        /// </summary>
        protected virtual ICollection<IDisposable> Disposables { get; } = new List<IDisposable>();
    }
}
