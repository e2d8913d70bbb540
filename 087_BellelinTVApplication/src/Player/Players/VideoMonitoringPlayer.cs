namespace Bellelin.TV.Application.Player.Players
{
    using System;
    using System.Threading.Tasks;

    using Bellelin.Core.Conversion;
    using Bellelin.Core.Observer;
    using Bellelin.Core.TimeServices.TaskBased;
    using Bellelin.Player;
    using Bellelin.Player.API;
    using Bellelin.TV.Core.PublishSubscribePattern.TaskBased;
    using Bellelin.TV.DomainModel;
    using Bellelin.TV.Messages;

    using ModelChannel = Bellelin.TV.DomainModel.Channel;

    /// <summary>
    /// Decorates a player so that play, pause and stop of the loaded item are published as usage
    /// events, and so that programme changes on the channel being watched are published while
    /// playback is running.
    /// </summary>
    public class VideoMonitoringPlayer : Player
    {
        private readonly IPublisher _EventBus;
        private readonly IConverter<IPlayableItem, IStreamingSession> _PlayableToStreamingSessionConverter;
        private readonly IConverter<IPlayableItem, IChannel> _PlayableToChannelConverter;
        private readonly IConverter<IStreamingSession, Messages.Model.StreamingSession> _StreamingSessionToMessageStreamingSessionConverter;
        private readonly IConverter<IChannel, Messages.Model.Channel> _ChannelToMessageChannelConverter;
        private readonly IConverter<IAiring, Messages.Model.Airing> _AiringToMessageAiringConverter;
        private readonly IConverter<IProgram, Messages.Model.Program> _ProgramToMessageProgramConverter;

        private IPlayableItem _CurrentPlayableItem;
        private MediaState _CurrentMediaState = global::Bellelin.Player.API.MediaState.Undefined;

        private ModelChannel _ChannelToBeListening;
        private IAiring _LastReportedAiring;

        public VideoMonitoringPlayer(IPlayer decoratedPlayer, IPublisher eventBus, IReadOnlyTimeService timeService, IConverter<IPlayableItem, IStreamingSession> playableToStreamingSessionConverter, IConverter<IPlayableItem, IChannel> playableToChannelConverter, IConverter<IStreamingSession, Messages.Model.StreamingSession> streamingSessionToMessageStreamingSessionConverter, IConverter<IChannel, Messages.Model.Channel> channelToMessageChannelConverter, IConverter<IAiring, Messages.Model.Airing> airingToMessageAiringConverter, IConverter<IProgram, Messages.Model.Program> ProgramToMessageProgramConverter)
            : base(decoratedPlayer)
        {
            this._EventBus = eventBus ?? throw new ArgumentNullException(nameof(eventBus));
            this.TimeService = timeService ?? throw new ArgumentNullException(nameof(timeService));
            this._PlayableToStreamingSessionConverter = playableToStreamingSessionConverter ?? throw new ArgumentNullException(nameof(playableToStreamingSessionConverter));
            this._PlayableToChannelConverter = playableToChannelConverter ?? throw new ArgumentNullException(nameof(playableToChannelConverter));
            this._StreamingSessionToMessageStreamingSessionConverter = streamingSessionToMessageStreamingSessionConverter ?? throw new ArgumentNullException(nameof(streamingSessionToMessageStreamingSessionConverter));
            this._AiringToMessageAiringConverter = airingToMessageAiringConverter ?? throw new ArgumentNullException(nameof(airingToMessageAiringConverter));
            this._ProgramToMessageProgramConverter = ProgramToMessageProgramConverter ?? throw new ArgumentNullException(nameof(ProgramToMessageProgramConverter));
            this._ChannelToMessageChannelConverter = channelToMessageChannelConverter ?? throw new ArgumentNullException(nameof(channelToMessageChannelConverter));

            this.SubscribeLoadedItem();
            this.SetMediaStateRetrievableObserver(this.DecoratedObject as IMediaStateRetrievable);
        }

        protected virtual IReadOnlyTimeService TimeService { get; }

        private void SubscribeLoadedItem()
        {
            // Null items are ignored, so the last non-null item stays current until a Stopped
            // state clears it.
            this.LoadedItem.Subscribe(
                new Observer<IPlayableItem>(
                    item =>
                    {
                        if (item != null)
                        {
                            this._CurrentPlayableItem = item;
                        }
                    },
                    () => { },
                    exception => { }));
        }

        private void SetMediaStateRetrievableObserver(IMediaStateRetrievable mediaStateRetrieavable)
        {
            // Without a media state source no video events are published, though the loaded item
            // is still tracked.
            if (!this.IsMediaStateRetrievable)
            {
                return;
            }

            mediaStateRetrieavable.MediaState.Subscribe(
                new Observer<MediaState>(
                    mediaState =>
                    {
                        MediaState oldMediaState = this._CurrentMediaState;

                        // Don't handle if this is the same media status
                        if (mediaState == oldMediaState)
                        {
                            return;
                        }

                        // Don't handle if previous media status is undefined and new media status is stopped.
                        if (oldMediaState == global::Bellelin.Player.API.MediaState.Undefined && mediaState == global::Bellelin.Player.API.MediaState.Stopped)
                        {
                            return;
                        }

                        // The state is stored before publishing, so a repeated state that arrives
                        // while the publish is still awaited is skipped.
                        this._CurrentMediaState = mediaState;

                        // The returned task is not awaited, so the item is cleared below before
                        // the publish has finished, and exceptions from the publish are not
                        // observed here.
                        this.PublishVideoStateChangedMessage(this._CurrentPlayableItem, mediaState);

                        // Reset current playable item to null when player has been stopped
                        if (this._CurrentMediaState == global::Bellelin.Player.API.MediaState.Stopped)
                        {
                            this._CurrentPlayableItem = null;
                        }
                    },
                    () => { },
                    exception => { }));
        }

        internal virtual async Task PublishVideoStateChangedMessage(IPlayableItem playableItem, MediaState mediaState)
        {
            // Both conversions run before the null check on the session, so the converters must
            // accept a null item.
            Messages.Model.StreamingSession streamingSession = this._StreamingSessionToMessageStreamingSessionConverter.Convert(this._PlayableToStreamingSessionConverter.Convert(playableItem));

            Uri uri = streamingSession?.Uri;

            if (null == uri)
            {
                return;
            }

            // If the time service returns no value, the event is stamped with DateTime's default
            // value rather than being dropped.
            DateTime currentTime = (await this.TimeService.GetCurrentTime().ConfigureAwait(false)).GetValueOrDefault();

            if (mediaState == global::Bellelin.Player.API.MediaState.Playing)
            {
                // A channel listener is attached on Playing and detached on Paused or Stopped, so
                // programme changes are only reported during active playback.
                this.RegisterChannelPropertyChangedListener(this.RetrieveChannelFromPlayableItem(playableItem));

                await this._EventBus.Publish(new VideoPlayingContext() { TriggeredAt = currentTime, Uri = uri }).ConfigureAwait(false);
            }
            else if (mediaState == global::Bellelin.Player.API.MediaState.Stopped)
            {
                this.UnregisterChannelListener();

                await this._EventBus.Publish(new VideoStoppedContext() { TriggeredAt = currentTime, Uri = uri }).ConfigureAwait(false);
            }
            else if (mediaState == global::Bellelin.Player.API.MediaState.Paused)
            {
                this.UnregisterChannelListener();

                await this._EventBus.Publish(new VideoPausedContext() { TriggeredAt = currentTime, Uri = uri }).ConfigureAwait(false);
            }
        }

        private ModelChannel RetrieveChannelFromPlayableItem(IPlayableItem playableItem)
        {
            // Only domain model channels can raise property changes, so other channel types give
            // null and no listener is attached.
            return this._PlayableToChannelConverter.Convert(playableItem) as ModelChannel;
        }

        private void RegisterChannelPropertyChangedListener(ModelChannel channel)
        {
            if (channel != null)
            {
                // The current airing becomes the baseline, so the programme that is already
                // showing when playback starts is not reported as a change. The previous
                // channel's handler is removed first.
                this.UnregisterChannelListener();
                this._ChannelToBeListening = channel;
                this._LastReportedAiring = ((IChannel)channel).CurrentAiring;
                channel.PropertyChanged += this.Channel_PropertyChanged;
            }
        }

        private void UnregisterChannelListener()
        {
            // The channel reference is kept after detaching, and only the baseline airing is
            // reset.
            ModelChannel channelToBeUnregistered = this._ChannelToBeListening;

            if (channelToBeUnregistered != null)
            {
                channelToBeUnregistered.PropertyChanged -= this.Channel_PropertyChanged;
            }

            this._LastReportedAiring = null;
        }

        /// <summary>
        /// This is async void because it is an event handler, so exceptions from the converters or
        /// the publish are not returned to any caller.
        /// </summary>
        private async void Channel_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (sender is IChannel channel && e.PropertyName == nameof(IChannel.CurrentAiring))
            {
                IAiring newAiring = channel.CurrentAiring;
                IAiring previousAiring = this._LastReportedAiring;

                // If both are null or if they have the exact same reference then do nothing
                if ((previousAiring == null || newAiring == null) && previousAiring != newAiring)
                {
                    this._LastReportedAiring = newAiring;
                }
                else if (previousAiring != newAiring && previousAiring.Id != newAiring.Id)
                {
                    var currentUtcTime = (await this.TimeService.GetCurrentTime().ConfigureAwait(false)).GetValueOrDefault();

                    await this._EventBus.Publish
                    (
                        new ProgramChangedContext()
                        {
                            TriggeredAt = currentUtcTime,
                            Airing = this._AiringToMessageAiringConverter.Convert(newAiring),
                            Channel = this._ChannelToMessageChannelConverter.Convert(channel),
                            Program = this._ProgramToMessageProgramConverter.Convert(newAiring.Program),
                            PreviousAiring = this._AiringToMessageAiringConverter.Convert(previousAiring),
                            PreviousChannel = this._ChannelToMessageChannelConverter.Convert(previousAiring.Channel),
                            PreviousProgram = this._ProgramToMessageProgramConverter.Convert(previousAiring.Program)
                        }
                    ).ConfigureAwait(false);

                    // The baseline is only moved after the publish completes, so the previous
                    // airing fields above still describe the old programme.
                    this._LastReportedAiring = newAiring;
                }
            }
        }
    }
}
