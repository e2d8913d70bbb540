using System;
using Bellelin.Core.Conversion;
using Bellelin.GoogleCast.Discovery;
using Bellelin.TV.DomainModel;

namespace Bellelin.TV.Player.Players
{
    /// <summary>
    /// Converts an <see cref="IRecording"/> instance to an <see cref="IGoogleCastMediaAsset"/> instance.
    /// </summary>
    public class RecordingToGoogleCastMediaAssetConverter : BaseConverter<IRecording, IGoogleCastMediaAsset>
    {
        /// <summary>
        /// Creates a new instance of the <see cref="RecordingToGoogleCastMediaAssetConverter"/> class.
        /// </summary>
        public RecordingToGoogleCastMediaAssetConverter(IConverter<IAiring, GoogleCastEmission> airingToGoogleCastEmissionConverter)
        {
            AiringToGoogleCastEmissionConverter = airingToGoogleCastEmissionConverter ?? throw new ArgumentNullException(nameof(airingToGoogleCastEmissionConverter));
        }

        /// <summary>
        /// Gets the converter that we use to convert <see cref="IAiring"/> instances to <see cref="GoogleCastEmission"/> instances.
        /// </summary>
        protected virtual IConverter<IAiring, GoogleCastEmission> AiringToGoogleCastEmissionConverter { get; }

        /// <inheritdoc/>
        protected override IGoogleCastMediaAsset Convert(IRecording source)
        {
            if (source is null)
            {
                throw new ArgumentNullException(nameof(source));
            }

            // The duration is derived from the recording's own bounds, for example a start of
            // 20:00 and an end of 21:30 give 1 h 30 min.
            return new GoogleCastRecording(
                source.Id,
                source.Start,
                source.End - source.Start,
                source.Airing?.Program?.ImageUrl,
                AiringToGoogleCastEmissionConverter.Convert(source.Airing));
        }
    }
}
