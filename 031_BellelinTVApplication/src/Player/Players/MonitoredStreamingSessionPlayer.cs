/*
 * Wraps another player and, on each LoadedItem notification, announces the item as an opened
 * streaming session on the event bus. The item is converted first to a domain streaming session
 * and then to the message model. A StreamingSessionOpenedContext is published only when that final
 * result is non-null. The work runs inside an async observer callback, so any conversion or
 * publish exception is caught and written to debug output rather than escaping the observer.
 */
using Bellelin.Core.Conversion;
using Bellelin.Core.Observer;
using Bellelin.Core.PublishSubscribePattern.TaskBased;
using Bellelin.Player.API;
using Bellelin.TV.DomainModel;
using Bellelin.TV.Messages;
using Bellelin.TV.Messages.Model;
using System;
using System.Threading.Tasks;

namespace Bellelin.TV.Application.Player.Players
{
    public class MonitoredStreamingSessionPlayer : Bellelin.Player.Player
    {
        /// <summary>
        /// Used only to publish StreamingSessionOpenedContext messages.
        /// </summary>
        private readonly IPublisher _EventBus;
        /// <summary>
        /// Together with the converter on the next line, this forms a two-step chain: playable item
        /// to IStreamingSession, then IStreamingSession to the StreamingSession message model.
        /// </summary>
        private readonly IConverter<IPlayableItem, IStreamingSession> _PlayableToStreamingSessionConverter;
        private readonly IConverter<IStreamingSession, StreamingSession> _StreamingSessionToMessageStreamingSessionConverter;

        private IPlayableItem _CurrentPlayableItem;

        public MonitoredStreamingSessionPlayer(IPlayer player, 
                                               IPublisher eventBus, 
                                               IConverter<IPlayableItem, IStreamingSession> playableToStreamingSessionConverter, 
                                               IConverter<IStreamingSession, StreamingSession> streamingSessionToMessageStreamingSessionConverter) : base(player)
        {
            _EventBus = eventBus ?? throw new ArgumentNullException(nameof(eventBus));
            _PlayableToStreamingSessionConverter = playableToStreamingSessionConverter ?? throw new ArgumentNullException(nameof(playableToStreamingSessionConverter));
            _StreamingSessionToMessageStreamingSessionConverter = streamingSessionToMessageStreamingSessionConverter ?? throw new ArgumentNullException(nameof(streamingSessionToMessageStreamingSessionConverter));

            SubscribeLoadedItem();
        }

        private void SubscribeLoadedItem()
        {
            // The lambda is async, so the notification returns at the first await and publishing
            // continues afterwards.
            LoadedItem.Subscribe(new Observer<IPlayableItem>(async item => {
                                                                _CurrentPlayableItem = _CurrentPlayableItem = item;

                                                                // Nothing awaits this callback's task, so the try
                                                                // block is the only place where a failure from
                                                                // conversion or publishing can be handled.
                                                                try
                                                                {
                                                                    await PublishSessionCreatedMessage(item)
                                                                          .ConfigureAwait(false);
                                                                }
                                                                catch (Exception exception)
                                                                {
                                                                    System.Diagnostics.Debug.WriteLine(exception);
                                                                }
                                                            },
                                                            () => { },
                                                            exception => { }));
        }

        protected virtual Task PublishSessionCreatedMessage(IPlayableItem playableItem)
        {
            // The first converter's output goes straight into the second, and only a null final
            // result stops the message.
            var session = _StreamingSessionToMessageStreamingSessionConverter.Convert(_PlayableToStreamingSessionConverter.Convert(playableItem));

            if (session != null)
            {
                return _EventBus.Publish(new StreamingSessionOpenedContext
                {
                    StreamingSession = session
                }, null);
            }

            // Returns a completed task when there is nothing to publish, so callers can always
            // await the result.
            return Task.FromResult<object>(null);
        }

    }
}
