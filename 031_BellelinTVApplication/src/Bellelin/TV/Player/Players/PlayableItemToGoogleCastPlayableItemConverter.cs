/*
 * Builds the Google Cast item to play from a playable item by combining the outputs of several
 * injected converters: media asset, streaming session id, stream uri and domain model. For a
 * channel it also fills a queue of media assets for airings fetched from the airing service over a
 * window starting at the current time. When that yields nothing, it falls back to the channel's
 * current airing. The airing lookup is waited on synchronously, so a conversion blocks its caller
 * until the service answers.
 */
using System;
using System.Linq;
using Bellelin.Core.Conversion;
using Bellelin.Core.TimeServices;
using Bellelin.GoogleCast.Discovery;
using Bellelin.Player.API;
using Bellelin.TV.Application.Player.Models;
using Bellelin.TV.DomainModel;
using System.Collections.Generic;
using Bellelin.TV.DomainModelServices.TaskBased;

namespace Bellelin.TV.Player.Players
{
    public class PlayableItemToGoogleCastPlayableItemConverter
        : IConverter<IPlayableItem, IGoogleCastPlayableItem>
    {
        /// <summary>
        /// Length of the airing window fetched for channel queues; four hours unless a subclass
        /// passes another value.
        /// </summary>
        private TimeSpan _MaximumSessionLength;
        private IConverter<IPlayableItem, IGoogleCastMediaAsset> _PlayableItemToMediaAssetConverter;
        private IConverter<IPlayableItem, Uri> _PlayableItemToUriConverter;
        private IConverter<IPlayableItem, IStreamingSession> _PlayableItemToStreamingSessionConverter;
        private IConverter<IPlayableItem, IBaseDomainModel> _PlayableItemToDomainModelConverter;
        private IConverter<IAiring, IGoogleCastMediaAsset> _AiringToMediaAssetConverter;
        private IAiringService _AiringService;
        private IReadOnlyTimeService<DateTime> _CurrentTimeProvider;

        /// <summary>
        /// The public constructor fixes the window at four hours.
        /// </summary>
        public PlayableItemToGoogleCastPlayableItemConverter(
            IConverter<IPlayableItem, IGoogleCastMediaAsset> playableItemToMediaAssetConverter,
            IConverter<IPlayableItem, Uri> playableItemToUriConverter,
            IConverter<IPlayableItem, IStreamingSession> playableItemToStreamingSessionConverter,
            IConverter<IPlayableItem, IBaseDomainModel> playableItemToDomainModelConverter,
            IConverter<IAiring, IGoogleCastMediaAsset> airingToMediaAssetConverter,
            IAiringService airingService,
            IReadOnlyTimeService<DateTime> currentTimeProvider)
            : this(playableItemToMediaAssetConverter, playableItemToUriConverter,
                  playableItemToStreamingSessionConverter,
                  playableItemToDomainModelConverter,
                  airingToMediaAssetConverter, airingService,
                  currentTimeProvider, TimeSpan.FromHours(4))
        {
        }

        /// <summary>
        /// Every dependency is required; a null one throws ArgumentNullException before the object
        /// can be used.
        /// </summary>
        protected PlayableItemToGoogleCastPlayableItemConverter(
            IConverter<IPlayableItem, IGoogleCastMediaAsset> playableItemToMediaAssetConverter,
            IConverter<IPlayableItem, Uri> playableItemToUriConverter,
            IConverter<IPlayableItem, IStreamingSession> playableItemToStreamingSessionConverter,
            IConverter<IPlayableItem, IBaseDomainModel> playableItemToDomainModelConverter,
            IConverter<IAiring, IGoogleCastMediaAsset> airingToMediaAssetConverter,
            IAiringService airingService,
            IReadOnlyTimeService<DateTime> currentTimeProvider,
            TimeSpan maximumSessionLength)
        {
            _PlayableItemToMediaAssetConverter = playableItemToMediaAssetConverter ??
                                                 throw new ArgumentNullException(
                                                     nameof(playableItemToMediaAssetConverter));
            _PlayableItemToUriConverter = playableItemToUriConverter ??
                                          throw new ArgumentNullException(nameof(playableItemToUriConverter));
            _PlayableItemToStreamingSessionConverter =
                playableItemToStreamingSessionConverter ??
                throw new ArgumentNullException(nameof(playableItemToStreamingSessionConverter));
            _PlayableItemToDomainModelConverter = playableItemToDomainModelConverter ??
                throw new ArgumentNullException(nameof(playableItemToDomainModelConverter));
            _AiringToMediaAssetConverter = airingToMediaAssetConverter ??
                                           throw new ArgumentNullException(nameof(airingToMediaAssetConverter));
            _AiringService = airingService ?? throw new ArgumentNullException(nameof(airingService));
            _CurrentTimeProvider = currentTimeProvider ??
                throw new ArgumentNullException(nameof(currentTimeProvider));
            _MaximumSessionLength = maximumSessionLength;
        }

        IGoogleCastPlayableItem IConverter<IPlayableItem, IGoogleCastPlayableItem>.Convert(IPlayableItem source)
        {
            return Convert(source);
        }

        /// <summary>
        /// Each of the four converters runs once on the source, in this order, before the channel
        /// check; an exception from any of them aborts the conversion.
        /// </summary>
        protected virtual IGoogleCastPlayableItem Convert(IPlayableItem source)
        {
            var mediaAsset = _PlayableItemToMediaAssetConverter.Convert(source);
            var streamingSession = _PlayableItemToStreamingSessionConverter.Convert(source);
            var url = _PlayableItemToUriConverter.Convert(source);
            var media = _PlayableItemToDomainModelConverter.Convert(source);

            // Stays null for anything that is not a channel, so only channels get a queue.
            List<IGoogleCastMediaAsset> queue = null;

            if (media is IChannel channel)
            {
                queue = new List<IGoogleCastMediaAsset>();

                // Window example: with now at 20:00 and the default length, airings from 20:00 to
                // 00:00 are requested for this single channel.
                DateTime now = _CurrentTimeProvider.GetCurrentTime();
                // GetAwaiter().GetResult() blocks until the task finishes and rethrows the task's
                // exception directly rather than wrapped in an AggregateException.
                IDomainModelResult<System.Collections.Generic.ICollection<IAiring>> airingsResult =
                    _AiringService.GetAirings(new List<IChannel>{channel}, now, now.Add(_MaximumSessionLength)
 
                    )
                      .GetAwaiter()
                      .GetResult();

                // On success the list is replaced by the converted airings in the service's order,
                // dropping any that convert to null; on failure or a null result it stays empty.
                if (airingsResult.IsSuccessful && airingsResult.Result != null)
                    queue = airingsResult.Result.Select(airing => _AiringToMediaAssetConverter.Convert(airing))
                                                .Where(airing => airing != null)
                                                .ToList();

                // Fallback so a channel with no fetched airings still queues what is on now, if
                // its current airing converts.
                if (queue.Count == 0 && channel.CurrentAiring != null)
                {
                    var currentAiring = _AiringToMediaAssetConverter.Convert(channel.CurrentAiring);
                    if (currentAiring != null)
                        queue.Add(currentAiring);
                }
            }

            // sessionId is null when no streaming session was produced; queue may be null, empty
            // or filled as above.
            return new DecoratingGoogleCastPlayableItem(
                playableItem: source,
                sessionId: streamingSession?.Id,
                uri: url,
                mediaAsset: mediaAsset,
                queue: queue);
        }
    }
}
