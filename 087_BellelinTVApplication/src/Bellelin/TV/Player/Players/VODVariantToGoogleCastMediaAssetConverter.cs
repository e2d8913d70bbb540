using System;
using System.Linq;
using Bellelin.Core.Conversion;
using Bellelin.GoogleCast.Discovery;
using Bellelin.TV.VODCatalog.API;

namespace Bellelin.TV.Player.Players
{
    /// <summary>
    /// Converts an <see cref="IVODVariant"/> instance to an <see cref="IGoogleCastMediaAsset"/> instance.
    /// </summary>
    public class VODVariantToGoogleCastMediaAssetConverter : BaseConverter<IVODVariant, IGoogleCastMediaAsset>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="VODVariantToGoogleCastMediaAssetConverter"/> class.
        /// </summary>
        public VODVariantToGoogleCastMediaAssetConverter(
            IConverter<int, GoogleCastRating> parentalRatingToGoogleCastRatingConverter)
        {
            ParentalRatingToGoogleCastRatingConverter = parentalRatingToGoogleCastRatingConverter ?? throw new ArgumentNullException(nameof(parentalRatingToGoogleCastRatingConverter));
        }

        /// <summary>
        /// Gets the converter that we use to convert integer instances to <see cref="GoogleCastRating"/> instances.
        /// </summary>
        protected virtual IConverter<int, GoogleCastRating> ParentalRatingToGoogleCastRatingConverter { get; }

        /// <inheritdoc/>
        protected override IGoogleCastMediaAsset Convert(IVODVariant source)
        {
            if (source is null)
            {
                throw new ArgumentNullException(nameof(source));
            }

            // The accessibility flags default to false when the variant does not implement
            // IDisabilitySupport.
            Bellelin.TV.DataModel.IDisabilitySupport disabilitySupport = source as Bellelin.TV.DataModel.IDisabilitySupport;
            // A missing duration becomes zero and a missing rating becomes 0 before rating
            // conversion, so the rating converter must accept 0.
            return new GoogleCastMovie(source.Id.Id, source.Title, source.Duration ?? TimeSpan.Zero,
                             source.Posters?.Any() ?? false ? source.Posters.First().Url : null, ParentalRatingToGoogleCastRatingConverter.Convert(source.ParentalRating?.Value ?? 0),
                             disabilitySupport?.HasSupportForVisuallyImpaired ?? false,
                             disabilitySupport?.HasSupportForHearingImpaired ?? false);
        }
    }
}
