/*
 * Builds a GoogleCastEmission from an airing by combining the airing's own times with a program
 * asset and a channel asset, each made by one of the two injected converters. A null airing gives
 * null instead of throwing.
 */
using Bellelin.Core;
using Bellelin.Core.Conversion;
using Bellelin.GoogleCast.Discovery;
using Bellelin.TV.DomainModel;

using System;

namespace Bellelin.TV.Player.Players
{
    public class AiringToGoogleCastEmissionConverter : BaseConverter<IAiring, GoogleCastEmission>
    {
        #region Constructors

        /// <summary>
        /// Both converters are required; a null one throws ArgumentNullException at construction
        /// rather than at the first conversion.
        /// </summary>
        public AiringToGoogleCastEmissionConverter(global::Bellelin.Core.Conversion.IConverter<IChannel, IGoogleCastMediaAsset> channelToGoogleCastMediaAssetConverter, global::Bellelin.Core.Conversion.IConverter<IAiring, GoogleCastProgram> programToGoogleCastMediaAssetConverter)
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

        #region BaseConverter<IAiring, GoogleCastEmission> Members

        protected override GoogleCastEmission Convert(IAiring source)
        {
            if (source == null)
            {
                return null;
            }

            var program = ProgramToGoogleCastMediaAssetConverter.Convert(source);
            // The channel converter's output is kept only if it is a GoogleCastChannel; any other
            // asset type, or null, leaves channel null.
            var channel = ChannelToGoogleCastMediaAssetConverter.Convert(source.Channel) as GoogleCastChannel;
            // The second argument is a length, not an end time: a start of 20:00 and an end of
            // 21:30 give 1 h 30 min, and an end before the start gives a negative span.
            var result = new GoogleCastEmission(source.Start, source.End - source.Start, program, channel);

            return result;
        }

        #endregion
    }
} // namespace Bellelin.TV.Player.Players
