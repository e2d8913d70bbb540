/*
 * Builds a GoogleCastAiring, returned as an IGoogleCastMediaAsset, from an airing. It combines the
 * airing's ID, start and length with a program made by one injected converter and a channel made
 * by the other. It mirrors the emission converter in this document, except that it also carries
 * the airing ID and rejects a null airing with ArgumentNullException instead of returning null.
 */
using Bellelin.Core;
using Bellelin.Core.Conversion;
using Bellelin.Core.Enumeration;
using Bellelin.Core.Identification;
using Bellelin.GoogleCast.Discovery;
using Bellelin.TV.DomainModel;

using System;


namespace Bellelin.TV.Player.Players
{
    public class AiringToGoogleCastMediaAssetConverter : BaseConverter<IAiring, IGoogleCastMediaAsset>
    {
        #region Constructors

        /// <summary>
        /// Null converters are rejected here so that Convert can call both without checks.
        /// </summary>
        public AiringToGoogleCastMediaAssetConverter(global::Bellelin.Core.Conversion.IConverter<IChannel, IGoogleCastMediaAsset> channelToGoogleCastMediaAssetConverter, global::Bellelin.Core.Conversion.IConverter<IAiring, GoogleCastProgram> programToGoogleCastMediaAssetConverter)
        {
            ChannelToGoogleCastMediaAssetConverter = channelToGoogleCastMediaAssetConverter ?? throw new ArgumentNullException(nameof(channelToGoogleCastMediaAssetConverter));
            ProgramToGoogleCastMediaAssetConverter = programToGoogleCastMediaAssetConverter ?? throw new ArgumentNullException(nameof(programToGoogleCastMediaAssetConverter));
        }

        #endregion

        #region Properties

        protected virtual global::Bellelin.Core.Conversion.IConverter<IChannel, IGoogleCastMediaAsset> ChannelToGoogleCastMediaAssetConverter
        {
            get;
        }

        protected virtual global::Bellelin.Core.Conversion.IConverter<IAiring, GoogleCastProgram> ProgramToGoogleCastMediaAssetConverter
        {
            get;
        }

        #endregion

        #region BaseConverter<IAiring, IGoogleCastMediaAsset> Members

        protected override IGoogleCastMediaAsset Convert(IAiring source)
        {
            if (source == null)
            {
                throw new ArgumentNullException(nameof(source));
            }

            var program = ProgramToGoogleCastMediaAssetConverter.Convert(source);
            // The as GoogleCastChannel cast yields null when the channel converter returns null or
            // another asset type.
            var channel = ChannelToGoogleCastMediaAssetConverter.Convert(source.Channel) as GoogleCastChannel;

            // The length is End minus Start; for example, a start of 18:00 and an end of 18:45
            // give 45 minutes.
            return new GoogleCastAiring(source.Id, source.Start, source.End - source.Start, program, channel);
        }

        #endregion
    }
} // namespace Bellelin.TV.Player.Players
