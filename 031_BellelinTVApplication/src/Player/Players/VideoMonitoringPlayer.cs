/*
 * Decorates a player and turns its media-state changes into messages on an event bus. The
 * constructor remembers the last non-null loaded item and, when the wrapped player exposes media
 * state, observes that stream. Each accepted change publishes a playing, stopped or paused message
 * keyed by the streaming-session Uri. On Playing, it also listens to the item's channel, so that a
 * change of current airing publishes ProgramChangedContext with the new and previous airing,
 * channel and program. The current item, media state, listened channel and last airing are the
 * state these steps share.
 */
using Bellelin.Core;
using Bellelin.Core.Conversion;
using Bellelin.Core.Observer;
using Bellelin.Core.PublishSubscribePattern.TaskBased;
using Bellelin.Core.TimeServices.TaskBased;
using Bellelin.Player;
using Bellelin.Player.API;
using Bellelin.Player.Exceptions;
using Bellelin.TV.DomainModel;
using Bellelin.TV.Messages;
using System;
using System.Threading.Tasks;
using Conv = Bellelin.TV.Messages.Model;

namespace Bellelin.TV.Application.Player.Players
{
    public class VideoMonitoringPlayer : Bellelin.Player.Player
    {
        #region Fields
        private readonly IPublisher _EventBus = null;

        private readonly IConverter<IPlayableItem, IStreamingSession> _PlayableToStreamingSessionConverter = null;
        private readonly IConverter<IPlayableItem, IChannel> _PlayableToChannelConverter = null;
        private readonly IConverter<IStreamingSession, Conv.StreamingSession> _StreamingSessionToMessageStreamingSessionConverter = null;
        private readonly IConverter<IChannel, Conv.Channel> _ChannelToMessageChannelConverter = null;
        private readonly IConverter<IAiring, Conv.Airing> _AiringToMessageAiringConverter = null;
        private readonly IConverter<IProgram, Conv.Program> _ProgramToMessageProgramConverter = null;

        /// <summary>
        /// Holds the last non-null item from LoadedItem. It is cleared after Stopped, so a later
        /// state with no new load converts null.
        /// </summary>
        private IPlayableItem _CurrentPlayableItem = null;
        /// <summary>
        /// Keeps the channel even after its handler is removed; only a later Playing with a
        /// non-null channel replaces it.
        /// </summary>
        private Channel _ChannelToBeListening = null;
        /// <summary>
        /// Starting at Undefined is what lets the observer drop an initial Stopped notification.
        /// </summary>
        private MediaState _CurrentMediaState = MediaState.Undefined;
        /// <summary>
        /// Baseline airing for change detection; null until a channel is registered, and reset on
        /// Stopped or Paused.
        /// </summary>
        private IAiring _LastReportedAiring = null;
        #endregion

        #region Constructor(s)
        public VideoMonitoringPlayer(IPlayer decoratedPlayer, IPublisher eventBus, IReadOnlyTimeService timeService, IConverter<IPlayableItem, IStreamingSession> playableToStreamingSessionConverter, IConverter<IPlayableItem, IChannel> playableToChannelConverter, IConverter<IStreamingSession, Conv.StreamingSession> streamingSessionToMessageStreamingSessionConverter, IConverter<IChannel, Conv.Channel> channelToMessageChannelConverter, IConverter<IAiring, Conv.Airing> airingToMessageAiringConverter, IConverter<IProgram, Conv.Program> ProgramToMessageProgramConverter) : base(decoratedPlayer)
        {
            _EventBus = eventBus ?? throw new ArgumentNullException(nameof(eventBus));
            TimeService = timeService ?? throw new ArgumentNullException(nameof(timeService));

            _PlayableToStreamingSessionConverter = playableToStreamingSessionConverter ?? throw new ArgumentNullException(nameof(playableToStreamingSessionConverter)); ;
            _PlayableToChannelConverter = playableToChannelConverter ?? throw new ArgumentNullException(nameof(playableToChannelConverter));
            _StreamingSessionToMessageStreamingSessionConverter = streamingSessionToMessageStreamingSessionConverter ?? throw new ArgumentNullException(nameof(streamingSessionToMessageStreamingSessionConverter));
            _AiringToMessageAiringConverter = airingToMessageAiringConverter ?? throw new ArgumentNullException(nameof(airingToMessageAiringConverter));
            _ProgramToMessageProgramConverter = ProgramToMessageProgramConverter ?? throw new ArgumentNullException(nameof(ProgramToMessageProgramConverter));
            _ChannelToMessageChannelConverter = channelToMessageChannelConverter ?? throw new ArgumentNullException(nameof(channelToMessageChannelConverter));

            // Subscriptions come after every field is set, because a media-state notification can
            // arrive as soon as the subscription is made and it uses the converters.
            SubscribeLoadedItem();
            // The cast yields null if the wrapped player lacks IMediaStateRetrievable; the method
            // subscribes only when IsMediaStateRetrievable is true.
            SetMediaStateRetrievableObserver(DecoratedObject as IMediaStateRetrievable);
        }
        #endregion

        #region Properties
        protected virtual IReadOnlyTimeService TimeService { get; }
        #endregion

        #region Methods
        private void SubscribeLoadedItem()
        {
            // Null emissions are skipped, so the previous item stays current; completion and
            // errors are ignored.
            LoadedItem.Subscribe(new Observer<IPlayableItem>(
                item =>
                {
                    if (null != item)
                    {
                        _CurrentPlayableItem = item;
                    }
                },
                () => { },
                _ => { }));
        }

        private void SetMediaStateRetrievableObserver(IMediaStateRetrievable mediaStateRetrieavable)
        {
            if (!IsMediaStateRetrievable)
            {
                return;
            }

            mediaStateRetrieavable.MediaState.Subscribe(new Observer<MediaState>(
                mediaState =>
                {
                    // The state is copied to a local, so both checks below compare against the
                    // same prior value.
                    MediaState currentMediaState = _CurrentMediaState;

                    //Strange but when you surf via Hipptext TV, a MediaState Changed will be notified at the beginning (when registering this).
                    // Filter that initial MediaState, to not publish wrong Stop-messages
                    if (mediaState != currentMediaState)
                    {
                        // For example, Undefined then Stopped is ignored and the state stays
                        // Undefined. Undefined then Playing is accepted, and a later Stopped is
                        // published and clears the item. A repeat of the current state is dropped
                        // one level up.
                        if (!((MediaState.Undefined == currentMediaState) && (MediaState.Stopped == mediaState)))
                        {
                            _CurrentMediaState = mediaState;
                            // The returned task is not awaited. The item is passed by value, so
                            // clearing the field below does not affect the running publish.
                            PublishVideoStateChangedMessage(_CurrentPlayableItem, mediaState);

                            if (MediaState.Stopped == _CurrentMediaState)
                            {
                                _CurrentPlayableItem = null;
                            }
                        }
                    }
                },
                () => { },
                _ => { }));
        }

        internal virtual async Task PublishVideoStateChangedMessage(IPlayableItem playableItem, MediaState mediaState)
        {
            // Nothing is published when the converted session or its Uri is null; states other
            // than Playing, Stopped and Paused also publish nothing.
            Conv.StreamingSession messageStreamingSession = _StreamingSessionToMessageStreamingSessionConverter.Convert(_PlayableToStreamingSessionConverter.Convert(playableItem));

            if (null != messageStreamingSession?.Uri)
            {
                // A missing time becomes default(DateTime).
                DateTime timestampUTC = (await TimeService.GetCurrentTime().ConfigureAwait(false)).GetValueOrDefault();

                if (MediaState.Playing == mediaState)
                {
                    // The channel listener is set up before the playing message is sent.
                    RegisterChannelPropertyChangedListener(RetrieveChannelFromPlayableItem(playableItem));
                    await _EventBus.Publish(new VideoPlayingContext() { TriggeredAt = timestampUTC, Uri = messageStreamingSession.Uri }).ConfigureAwait(false);
                }
                else if (MediaState.Stopped == mediaState)
                {
                    // Stopped and Paused both drop the channel listener and its baseline airing.
                    UnregisterChannelListener();
                    await _EventBus.Publish(new VideoStoppedContext() { TriggeredAt = timestampUTC, Uri = messageStreamingSession.Uri }).ConfigureAwait(false);
                }
                else if (MediaState.Paused == mediaState)
                {
                    UnregisterChannelListener();
                    await _EventBus.Publish(new VideoPausedContext() { TriggeredAt = timestampUTC, Uri = messageStreamingSession.Uri }).ConfigureAwait(false);
                }
            }
        }

        private Channel RetrieveChannelFromPlayableItem(IPlayableItem playableItem)
        {
            // Results that are not a Channel, for example another IChannel wrapper, become null,
            // so no listener is registered.
            return _PlayableToChannelConverter.Convert(playableItem) as Channel;
        }

        private void RegisterChannelPropertyChangedListener(Channel channel)
        {
            if (null != channel)
            {
                // The previous channel's handler is removed first, so two Playing states
                // without a Stopped or Paused between them leave only one channel subscribed.
                UnregisterChannelListener();
                _ChannelToBeListening = channel;
                // The airing current at play time is the baseline that the first airing change is
                // compared against.
                _LastReportedAiring = channel.CurrentAiring;

                _ChannelToBeListening.PropertyChanged += Channel_PropertyChanged;
            }
        }

        private void UnregisterChannelListener()
        {
            if (null != _ChannelToBeListening)
            {
                _ChannelToBeListening.PropertyChanged -= Channel_PropertyChanged;
            }
            // Runs even when no channel is held, so the baseline is always cleared.
            _LastReportedAiring = null;
        }

        /// <summary>
        /// Suppose the baseline is A and the new airing is B with a different Id: the message
        /// carries B as current and A as previous, and B becomes the baseline. If either airing is
        /// null, only the baseline is updated and nothing is published; an equal Id does nothing.
        /// </summary>
        private async void Channel_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (sender is Channel channel && "CurrentAiring" == e.PropertyName)
            {
                IAiring currentAiring = channel.CurrentAiring;

                if (null == _LastReportedAiring || null == currentAiring)
                {
                    _LastReportedAiring = currentAiring;
                }
                else if (_LastReportedAiring.Id != currentAiring.Id)
                {
                    // The baseline is copied before awaiting, so the previous-airing fields all
                    // use one consistent value.
                    IAiring lastReportedAiring = _LastReportedAiring;
                    DateTime timestampUTC = (await TimeService.GetCurrentTime().ConfigureAwait(false)).GetValueOrDefault();
                    await _EventBus.Publish(new ProgramChangedContext()
                    {
                        TriggeredAt = timestampUTC,

                        Airing = _AiringToMessageAiringConverter.Convert(currentAiring),
                        Channel = _ChannelToMessageChannelConverter.Convert(channel),
                        Program = _ProgramToMessageProgramConverter.Convert(currentAiring.Program),

                        PreviousAiring = _AiringToMessageAiringConverter.Convert(lastReportedAiring),
                        PreviousChannel = _ChannelToMessageChannelConverter.Convert(lastReportedAiring.Channel),
                        PreviousProgram = _ProgramToMessageProgramConverter.Convert(lastReportedAiring.Program)
                    }).ConfigureAwait(false);
                    // The baseline moves only after the publish completes, so a change arriving
                    // during the awaits still compares against the old airing.
                    _LastReportedAiring = currentAiring;
                }
            }
        }
        #endregion
    }
}
