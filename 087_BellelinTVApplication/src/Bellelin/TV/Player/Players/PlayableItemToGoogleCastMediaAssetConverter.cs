using System;
using Bellelin.Core.Conversion;
using Bellelin.GoogleCast.Discovery;
using Bellelin.Player.API;
using Bellelin.TV.DomainModel;
using Bellelin.TV.VODCatalog.API;

namespace Bellelin.TV.Player.Players
{
    /// <summary>
    /// Converts an <see cref="IPlayableItem"/> instance to an <see cref="IGoogleCastMediaAsset"/> instance.
    /// </summary>
    public class PlayableItemToGoogleCastMediaAssetConverter : BaseConverter<IPlayableItem, IGoogleCastMediaAsset>
    {
        /// <summary>
        /// Creates a new instance of the <see cref="PlayableItemToGoogleCastMediaAssetConverter"/> class.
        /// </summary>
        public PlayableItemToGoogleCastMediaAssetConverter(
            IConverter<IPlayableItem, IBaseDomainModel> playableItemToDomainModelConverter,
            IConverter<IChannel, IGoogleCastMediaAsset> channelToGoogleCastMediaAssetConverter,
            IConverter<IAiring, IGoogleCastMediaAsset> airingToGoogleCastMediaAssetConverter,
            IConverter<IRecording, IGoogleCastMediaAsset> recordingToGoogleCastMediaAssetConverter,
            IConverter<IVODVariant, IGoogleCastMediaAsset> vodVariantToGoogleCastMediaAssetConverter)
        {
            // Every dependency is required, so a missing converter fails at construction rather
            // than at the first cast.
            PlayableItemToDomainModelConverter = playableItemToDomainModelConverter ?? throw new ArgumentNullException(nameof(playableItemToDomainModelConverter));
            ChannelToGoogleCastMediaAssetConverter = channelToGoogleCastMediaAssetConverter ?? throw new ArgumentNullException(nameof(channelToGoogleCastMediaAssetConverter));
            AiringToGoogleCastMediaAssetConverter = airingToGoogleCastMediaAssetConverter ?? throw new ArgumentNullException(nameof(airingToGoogleCastMediaAssetConverter));
            RecordingToGoogleCastMediaAssetConverter = recordingToGoogleCastMediaAssetConverter ?? throw new ArgumentNullException(nameof(recordingToGoogleCastMediaAssetConverter));
            VODVariantToGoogleCastMediaAssetConverter = vodVariantToGoogleCastMediaAssetConverter ?? throw new ArgumentNullException(nameof(vodVariantToGoogleCastMediaAssetConverter));
        }

        /// <summary>
        /// Gets the converter that we use to convert <see cref="IPlayableItem"/> instances to domain model instances.
        /// </summary>
        protected virtual IConverter<IPlayableItem, IBaseDomainModel> PlayableItemToDomainModelConverter { get; }

        /// <summary>
        /// Gets the converter that we use to convert <see cref="IChannel"/> instances to <see cref="IGoogleCastMediaAsset"/> instances.
        /// </summary>
        protected virtual IConverter<IChannel, IGoogleCastMediaAsset> ChannelToGoogleCastMediaAssetConverter { get; }

        /// <summary>
        /// Gets the converter that we use to convert <see cref="IAiring"/> instances to <see cref="IGoogleCastMediaAsset"/> instances.
        /// </summary>
        protected virtual IConverter<IAiring, IGoogleCastMediaAsset> AiringToGoogleCastMediaAssetConverter { get; }

        /// <summary>
        /// Gets the converter that we use to convert <see cref="IRecording"/> instances to <see cref="IGoogleCastMediaAsset"/> instances.
        /// </summary>
        protected virtual IConverter<IRecording, IGoogleCastMediaAsset> RecordingToGoogleCastMediaAssetConverter { get; }

        /// <summary>
        /// Gets the converter that we use to convert <see cref="IVODVariant"/> instances to <see cref="IGoogleCastMediaAsset"/> instances.
        /// </summary>
        protected virtual IConverter<IVODVariant, IGoogleCastMediaAsset> VODVariantToGoogleCastMediaAssetConverter { get; }

        /// <inheritdoc/>
        protected override IGoogleCastMediaAsset Convert(IPlayableItem source)
        {
            if (source is null)
            {
                throw new ArgumentNullException(nameof(source));
            }

            // The item is first resolved to its domain model so the dispatch below can go by the
            // model's type rather than by the playable item's own class.
            IBaseDomainModel domainModel = PlayableItemToDomainModelConverter.Convert(source);

            // The checks run in a fixed order and the first match wins, so a model that implements
            // more than one of these interfaces is converted as the earliest one listed.
            if (domainModel is IChannel channel)
            {
                return ChannelToGoogleCastMediaAssetConverter.Convert(channel);
            }

            if (domainModel is IAiring airing)
            {
                return AiringToGoogleCastMediaAssetConverter.Convert(airing);
            }

            if (domainModel is IRecording recording)
            {
                return RecordingToGoogleCastMediaAssetConverter.Convert(recording);
            }

            if (domainModel is IVODVariant vodVariant)
            {
                return VODVariantToGoogleCastMediaAssetConverter.Convert(vodVariant);
            }

            // A streaming session carries no asset of its own; it is cast as the VOD variant it
            // wraps, through the same converter as a plain variant.
            if (domainModel is IVODVariantStreamingSession vodVariantStreamingSession)
            {
                return VODVariantToGoogleCastMediaAssetConverter.Convert(vodVariantStreamingSession.VODVariant);
            }

            // Any other model type, including a null result from the domain model converter, ends
            // here; the message names the playable item's type, not the model's.
            throw new NotSupportedException(source.GetType().Name);
        }
    }
}
