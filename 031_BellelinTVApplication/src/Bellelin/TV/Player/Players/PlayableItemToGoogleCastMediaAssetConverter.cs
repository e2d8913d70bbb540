/*
 * Turns playable items into Google Cast media assets. The generic entry point resolves the item to
 * its domain model and dispatches by type through this object's own interface implementations.
 * Those route to the protected virtual builders for channels, airings and recordings. Airings and
 * recordings are composed from program, channel and emission parts built by the same helpers, with
 * each duration being End minus Start, and parental ratings map onto a fixed set of Cast ratings.
 */
using System;
using Bellelin.Core.Conversion;
using Bellelin.GoogleCast.Discovery;
using Bellelin.Player.API;
using Bellelin.TV.DataModel;
using Bellelin.TV.DomainModel;

namespace Bellelin.TV.Player.Players
{
    public class PlayableItemToGoogleCastMediaAssetConverter
        : IConverter<IPlayableItem, IGoogleCastMediaAsset>,
          IConverter<IAiring, IGoogleCastMediaAsset>,
          IConverter<IChannel, IGoogleCastMediaAsset>,
          IConverter<IRecording, IGoogleCastMediaAsset>
    {
        public PlayableItemToGoogleCastMediaAssetConverter(
            IConverter<IPlayableItem, IBaseDomainModel> playableItemToDomainModelConverter,
            IConverter<IChannel, IChannelDataModel> channelDomainToDataModelConverter)
        {
            // Both converters are required; a null one fails at construction rather than on first
            // conversion.
            PlayableItemToDomainModelConverter = playableItemToDomainModelConverter ??
                throw new ArgumentNullException(nameof(playableItemToDomainModelConverter));
            ChannelDomainToDataModelConverter = channelDomainToDataModelConverter ??
                throw new ArgumentNullException(nameof(channelDomainToDataModelConverter));
        }

        protected virtual IConverter<IPlayableItem, IBaseDomainModel> PlayableItemToDomainModelConverter { get; }

        protected virtual IConverter<IChannel, IChannelDataModel> ChannelDomainToDataModelConverter { get; }

        IGoogleCastMediaAsset IConverter<IPlayableItem, IGoogleCastMediaAsset>.Convert(IPlayableItem source)
        {
            return ConvertToGoogleCastMediaAsset(source);
        }

        IGoogleCastMediaAsset IConverter<IAiring, IGoogleCastMediaAsset>.Convert(IAiring airing)
        {
            return ConvertToGoogleCastAiring(airing);
        }

        IGoogleCastMediaAsset IConverter<IChannel, IGoogleCastMediaAsset>.Convert(IChannel channel)
        {
            return ConvertToGoogleCastChannel(channel);
        }

        IGoogleCastMediaAsset IConverter<IRecording, IGoogleCastMediaAsset>.Convert(IRecording recording)
        {
            return ConvertToGoogleCastRecording(recording);
        }

        protected virtual IGoogleCastMediaAsset ConvertToGoogleCastMediaAsset(IPlayableItem source)
        {
            IBaseDomainModel domainModel = PlayableItemToDomainModelConverter.Convert(source);

            // Checks run channel, then airing, then recording, so a model implementing several of
            // these types takes the first match. Casting to the interface routes through the
            // explicit implementations, so overrides of the protected builders are honored.
            if (domainModel is IChannel channel)
                return ((IConverter<IChannel, IGoogleCastMediaAsset>)this).Convert(channel);

            if (domainModel is IAiring airing)
                return ((IConverter<IAiring, IGoogleCastMediaAsset>)this).Convert(airing);

            if (domainModel is IRecording recording)
                return ((IConverter<IRecording, IGoogleCastMediaAsset>)this).Convert(recording);

            // Any other domain model, including null, ends here with the source's runtime type
            // name as the message.
            throw new NotSupportedException(source.GetType().Name);
        }

        protected virtual GoogleCastRecording ConvertToGoogleCastRecording(IRecording recording)
        {
            // Duration is End minus Start, e.g. 20:00 to 21:30 gives 1h30. The image comes from
            // the recorded airing's program, and the emission carries the airing's own start and
            // length, which can differ from the recording's.
            return new GoogleCastRecording(recording.Id, recording.Start, recording.End - recording.Start,
                recording.Airing.Program.ImageUrl, ConvertToGoogleCastEmission(recording.Airing));
        }

        protected virtual GoogleCastAiring ConvertToGoogleCastAiring(IAiring airing)
        {
            var googleCastProgram = ConvertToGoogleCastProgram(airing);
            var googleCastChannel = ConvertToGoogleCastChannel(airing.Channel);

            return new GoogleCastAiring(airing.Id, airing.Start, airing.End - airing.Start,
                googleCastProgram, googleCastChannel);
        }

        protected virtual GoogleCastChannel ConvertToGoogleCastChannel(IChannel channel)
        {
            // ReSharper disable once UnusedVariable
            string callLetters = ChannelDomainToDataModelConverter.Convert(channel)?.CallLetters;

            // A channel without a display number is sent as number 0.
            return new GoogleCastChannel(channel.Id, channel.LogoImageUrl, channel.UsersTVDisplayNumber ?? 0,
                channel.IsHDEnabled, channel.IsReplayEnabled,
                channel.Name);
        }

        protected virtual GoogleCastProgram ConvertToGoogleCastProgram(IAiring airing)
        {
            var program = airing.Program;
            // A program counts as a series only when it implements IEpisode; for other programs
            // subtitle, episode number and season stay null.
            var episode = program as IEpisode;

            // The replay window runs from zero to the ReplayWindow of the airing's channel, so it
            // depends on the channel rather than the program.
            return new GoogleCastProgram(
                program.Id,
                program.Title,
                program.IsBlackListed,
                program.ImageUrl,
                isSerie: episode != null,
                ConvertToGoogleCastRating(program.ParentalRating),
                replayWindowStart: TimeSpan.Zero,
                replayWindowEnd: airing.Channel.ReplayWindow,
                subtitle: episode?.EpisodeTitle,
                number: (int?)episode?.EpisodeNumber,
                season: (uint?)episode?.SeasonNumber
            );
        }

        protected virtual GoogleCastEmission ConvertToGoogleCastEmission(IAiring airing)
        {
            // Uses the same program and channel parts as an airing, but without the airing id.
            var googleCastProgram = ConvertToGoogleCastProgram(airing);
            var googleCastChannel = ConvertToGoogleCastChannel(airing.Channel);

            return new GoogleCastEmission(airing.Start, airing.End - airing.Start, googleCastProgram,
                googleCastChannel);
        }

        protected virtual GoogleCastRating ConvertToGoogleCastRating(ParentalRating rating)
        {
            int? ratingValue = rating?.Value;

            // Only the values 10, 12, 14, 16 and 18 have a Cast rating; a null rating or any other
            // value, such as 13, yields NONE.
            if (ratingValue.HasValue)
                switch (ratingValue.Value)
                {
                    case 10:
                        return GoogleCastRating.RATING_10;
                    case 12:
                        return GoogleCastRating.RATING_12;
                    case 14:
                        return GoogleCastRating.RATING_14;
                    case 16:
                        return GoogleCastRating.RATING_16;
                    case 18:
                        return GoogleCastRating.RATING_18;
                }

            return GoogleCastRating.NONE;
        }
    }
}
