/*
 * Wraps a player and announces an opened streaming session on an event bus each time the player's
 * LoadedItem stream reports an item. Each item goes through two conversions: first to a domain
 * streaming session, then to a message model. The result is published inside a
 * StreamingSessionOpenedContext. The subscription is made once, in the constructor, after every
 * dependency has passed its null check.
 */
using System;
using Bellelin.Core.Conversion;
using Bellelin.Core.Observer;
using Bellelin.Player.API;
using Bellelin.TV.Core.PublishSubscribePattern.TaskBased;
using Bellelin.TV.DomainModel;
using Bellelin.TV.Messages;
using Bellelin.TV.Messages.Model;
using StreamingSession = Bellelin.TV.Messages.Model.StreamingSession;
using System.Threading.Tasks;

namespace Bellelin.TV.Application.Player.Players
{
    /// <summary>
    /// Represents a <see cref="Bellelin.Player.Player"/> that provides streaming session monitoring on play.
    /// </summary>
    public class MonitoredStreamingSessionPlayer : Bellelin.Player.Player
    {
        #region Fields

        private readonly IPublisher _EventBus;
        private readonly IConverter<IPlayableItem, IStreamingSession> _PlayableToStreamingSessionConverter;
        private readonly IConverter<IStreamingSession, StreamingSession> _StreamingSessionToMessageStreamingSessionConverter;

        /// <summary>
        /// Holds the most recently loaded item; it is written by the LoadedItem observer.
        /// </summary>
        private IPlayableItem _CurrentPlayableItem;

        #endregion

        #region Constructors

        public MonitoredStreamingSessionPlayer(
            IPlayer player,
            IPublisher eventBus,
            IConverter<IPlayableItem, IStreamingSession> playableToStreamingSessionConverter,
            IConverter<IStreamingSession, StreamingSession> streamingSessionToMessageStreamingSessionConverter)
            : base(player)
        {
            _EventBus = eventBus ?? throw new ArgumentNullException(nameof(eventBus));
            _PlayableToStreamingSessionConverter = playableToStreamingSessionConverter ?? throw new ArgumentNullException(nameof(playableToStreamingSessionConverter));
            _StreamingSessionToMessageStreamingSessionConverter = streamingSessionToMessageStreamingSessionConverter ?? throw new ArgumentNullException(nameof(streamingSessionToMessageStreamingSessionConverter));

            SubscribeLoadedItem();
        }

        #endregion

        #region Methods

        private void SubscribeLoadedItem() 
        {
            // The completion and error callbacks are empty, so the end of the LoadedItem stream,
            // or an error on it, causes nothing here.
            this.LoadedItem.Subscribe(new Observer<IPlayableItem>(async (item) => {
                _CurrentPlayableItem = _CurrentPlayableItem = item;
                // Any exception from either conversion or from publishing is caught here and
                // written to the debug output, so it does not leave the observer callback.
                try
                {
                    await PublishSessionCreatedMessage(item).ConfigureAwait(false);
                }
                catch (Exception exception)
                {
                    System.Diagnostics.Debug.WriteLine(exception);
                }
            }, () => { }, (exception) => { }));
        }

        /// <summary>
        /// Returns an already completed task without publishing when the message converter yields
        /// null. Exceptions from either converter are thrown straight to the caller, which here is
        /// the try block in SubscribeLoadedItem.
        /// </summary>
        protected virtual Task PublishSessionCreatedMessage(IPlayableItem playableItem)
        {
            StreamingSession streamingSessionMessage = _StreamingSessionToMessageStreamingSessionConverter.Convert(_PlayableToStreamingSessionConverter.Convert(playableItem));

            return streamingSessionMessage == null ? Task.FromResult<object>(null) : _EventBus.Publish(new StreamingSessionOpenedContext { StreamingSession = streamingSessionMessage });
        }

        #endregion
    }
}
