using System;
using System.Collections.Generic;
using Bellelin.Core.Conversion;
using Bellelin.GoogleCast.Discovery;
using Bellelin.Player.API;
using Bellelin.TV.Application.Player.Models;
using Bellelin.TV.DomainModel;

namespace Bellelin.TV.Player.Players
{
    /// <summary>
    /// Converts a playable item with a set of casting media asset to a Google Cast playable item.
    /// </summary>
    public class PlayableItemToGoogleCastPlayableItemConverter : BaseConverter<Tuple<IPlayableItem, IList<IGoogleCastMediaAsset>>, IGoogleCastPlayableItem>
    {
        /// <summary>
        /// Instantiates a new instance of the <see cref="PlayableItemToGoogleCastPlayableItemConverter"/> class.
        /// </summary>
        public PlayableItemToGoogleCastPlayableItemConverter(
            IConverter<IPlayableItem, IGoogleCastMediaAsset> playableItemToMediaAssetConverter,
            IConverter<IPlayableItem, Uri> playableItemToUriConverter,
            IConverter<IPlayableItem, IStreamingSession> playableItemToStreamingSessionConverter)
        {
            PlayableItemToMediaAssetConverter = playableItemToMediaAssetConverter ?? throw new ArgumentNullException(nameof(playableItemToMediaAssetConverter));
            PlayableItemToUriConverter = playableItemToUriConverter ?? throw new ArgumentNullException(nameof(playableItemToUriConverter));
            PlayableItemToStreamingSessionConverter = playableItemToStreamingSessionConverter ?? throw new ArgumentNullException(nameof(playableItemToStreamingSessionConverter));
        }

        /// <summary>
        /// Gets the convert that converts <see cref="IPlayableItem"/> instances to <see cref="IGoogleCastMediaAsset"/> instances.
        /// </summary>
        protected virtual IConverter<IPlayableItem, IGoogleCastMediaAsset> PlayableItemToMediaAssetConverter { get; }

        /// <summary>
        /// Gets the convert that converts <see cref="IPlayableItem"/> instances to <see cref="Uri"/> instances.
        /// </summary>
        protected virtual IConverter<IPlayableItem, Uri> PlayableItemToUriConverter { get; }

        /// <summary>
        /// Gets the convert that converts <see cref="IPlayableItem"/> instances to <see cref="IStreamingSession"/> instances.
        /// </summary>
        protected virtual IConverter<IPlayableItem, IStreamingSession> PlayableItemToStreamingSessionConverter { get; }

        /// <inheritdoc/>
        protected override IGoogleCastPlayableItem Convert(Tuple<IPlayableItem, IList<IGoogleCastMediaAsset>> source)
        {
            // A null tuple or a null item yields null rather than an exception, unlike the media
            // asset converters, which throw on null.
            if (source?.Item1 is null)
            {
                return null;
            }

            IGoogleCastMediaAsset googleCastMediaAsset = PlayableItemToMediaAssetConverter.Convert(source.Item1);
            // A null session is allowed; the session id passed on is then null.
            IStreamingSession streamingSession = PlayableItemToStreamingSessionConverter.Convert(source.Item1);
            Uri uri = PlayableItemToUriConverter.Convert(source.Item1);

            // The original item is kept as the decorated object, and the asset list from the tuple
            // is passed through unchanged.
            return new DecoratingGoogleCastPlayableItem(source.Item1, streamingSession?.Id, uri, googleCastMediaAsset, source.Item2);
        }
    }
}
