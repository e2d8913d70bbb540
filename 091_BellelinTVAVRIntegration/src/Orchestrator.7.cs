/*
 * Subscribes this orchestrator to app, user and video message types on EventBus, and keeps the
 * returned subscriptions in the shared Subscriptions list. It also replaces the cached live
 * channel message while the live playing timer is active. That message and its playing flags are
 * shared state guarded by _Lock_ChannelLivePlaying. The three subscribe methods are async void, so
 * callers cannot await them or know when their subscriptions have been stored.
 */
namespace Bellelin.TV.AVRIntegration
{
    using System;
    using System.Collections.Generic;
    using System.Threading.Tasks;

    using Bellelin.Core.Conversion;
    using Bellelin.Core.PublishSubscribePattern;
    using Bellelin.Core.PublishSubscribePattern.TaskBased;
    using Bellelin.Core.Runnable.TaskBased;
    using Bellelin.TV.AVR.SDK.Model;
    using Bellelin.TV.AVRIntegration.Converters;
    using Bellelin.TV.Core;
    using Bellelin.TV.Messages;
    using Bellelin.TV.Messages.Model;

    public partial class Orchestrator
        : IRunnable,
        IReceiver<AppBootContext>,
        IReceiver<AppBootReadyContext>,
        IReceiver<NavigatedToExperienceContext>,
        IReceiver<AppGotFocusContext>,
        IReceiver<AppLostFocusContext>,
        IReceiver<AppSuspendedContext>,
        IReceiver<AppResumedContext>,
        IReceiver<StreamingSessionOpenedContext>,
        IReceiver<StreamingSessionClosedContext>,
        IReceiver<ProgramChangedContext>,
        IReceiver<AppConfigurationSettingsContext>,
        IReceiver<UserRequestsPlayChannelContext>,
        IReceiver<UserRequestsPlayRecordingContext>,
        IReceiver<UserRequestsPlayAiringContext>,
        IReceiver<UserRequestsPlayerControlContext>,
        IReceiver<UserRequestsRecordingContext>,
        IReceiver<UserRequestsSeriesRecordingContext>,
        IReceiver<UserAuthenticationContext>,
        IReceiver<VideoPlayingContext>,
        IReceiver<VideoStoppedContext>,
        IReceiver<VideoPausedContext>
    {
        /// <summary>
        /// Returns to its caller at the first await, so Subscriptions is filled later, after every
        /// subscribe call has completed.
        /// </summary>
        private async void SubscribeToAppEvents()
        {
            var subscriptions = new List<Task>();

            // Every Subscribe call starts before any is awaited, and WhenAll gives their results
            // in argument order. Because of ConfigureAwait(false), the rest of the method may run
            // on a thread-pool thread.
            var uhdSubscriptions = await Task.WhenAll(
                    this.EventBus.Subscribe<AppBootContext>(this),
                    this.EventBus.Subscribe<AppBootReadyContext>(this),
                    this.EventBus.Subscribe<NavigatedToExperienceContext>(this),
                    this.EventBus.Subscribe<AppGotFocusContext>(this),
                    this.EventBus.Subscribe<AppLostFocusContext>(this),
                    this.EventBus.Subscribe<AppSuspendedContext>(this),
                    this.EventBus.Subscribe<AppResumedContext>(this),
                    this.EventBus.Subscribe<StreamingSessionOpenedContext>(this),
                    this.EventBus.Subscribe<StreamingSessionClosedContext>(this),
                    this.EventBus.Subscribe<ProgramChangedContext>(this),
                    this.EventBus.Subscribe<AppConfigurationSettingsContext>(this))
                    .ConfigureAwait(false);
            await Task.WhenAll(subscriptions).ConfigureAwait(false);
            // Nothing is added unless every Subscribe succeeds: if one fails, WhenAll throws
            // before this line and the other results are dropped.
            this.Subscriptions.AddRange(uhdSubscriptions);
        }

        /// <summary>
        /// Subscribes to the user request messages and the authentication message in the same
        /// all-or-nothing way.
        /// </summary>
        private async void SubscribeToUserEvents()
        {
            var subscriptions = new List<Task>();

            var uhdSubscriptions = await Task.WhenAll(
                this.EventBus.Subscribe<UserRequestsPlayChannelContext>(this),
                this.EventBus.Subscribe<UserRequestsPlayRecordingContext>(this),
                this.EventBus.Subscribe<UserRequestsPlayAiringContext>(this),
                this.EventBus.Subscribe<UserRequestsPlayerControlContext>(this),
                this.EventBus.Subscribe<UserRequestsRecordingContext>(this),
                this.EventBus.Subscribe<UserRequestsSeriesRecordingContext>(this),
                this.EventBus.Subscribe<UserAuthenticationContext>(this))
                .ConfigureAwait(false);
            await Task.WhenAll(subscriptions).ConfigureAwait(false);
            this.Subscriptions.AddRange(uhdSubscriptions);
        }

        /// <summary>
        /// Subscribes to the three video state messages and stores the results the same way.
        /// </summary>
        private async void SubscribeToVideoEvents()
        {
            var subscriptions = new List<Task>();
            
            var uhdSubscriptions = await Task.WhenAll(
                this.EventBus.Subscribe<VideoPlayingContext>(this),
                this.EventBus.Subscribe<VideoStoppedContext>(this),
                this.EventBus.Subscribe<VideoPausedContext>(this))
                .ConfigureAwait(false);
            await Task.WhenAll(subscriptions).ConfigureAwait(false);
            this.Subscriptions.AddRange(uhdSubscriptions);
        }

        /// <summary>
        /// If the live playing timer is not active, it does nothing and completes at once.
        /// Otherwise it builds a fresh channel change message stamped with timeStamp and makes it
        /// the current live message.
        /// </summary>
        internal async Task TryCheckUpdatesLiveChannelPlaying(DateTime? timeStamp, Channel channel, Airing airing, Program program, ActionContext actionContext)
        {
            if (this._IsChannelLivePlayingTimerActive)
            {
                // A channel is playing, update it with the live channel at the moment
                var channelMessage = (await this.CreateMessage<DTVChannelChangeMessage>(timeStamp).ConfigureAwait(false));
                ((IConverter<Tuple<DTVChannelChangeMessage, Channel, Airing, Program, ActionContext>, DTVChannelChangeMessage>)ConverterFactory.ChannelAiringProgramActionToChannelChangeConverter).Convert(Tuple.Create(channelMessage, channel, airing, program, actionContext));
                // All three fields change under one lock. Code taking the same lock never sees the
                // new message paired with the old flags. Logged is reset so the new message counts
                // as not yet logged.
                lock (this._Lock_ChannelLivePlaying)
                {
                    this._LiveChannelMessage = channelMessage;
                    this._IsChannelPlayingLogged = false;
                    this._IsChannelPlaying = true;
                }
            }
        }
    }
}
