/*
 * Turns a domain ParentalRating into the UI's AdvisedMinimumAge by handing it to
 * AdvisedMinimumAgeMapper. The explicit IConverter method forwards to a protected virtual Convert,
 * so callers that go through the interface reach any subclass override.
 */
using System;
using Mobi.Valrora.Bellelin.Pxtvui.Enums;
using Bellelin.Core.Conversion;
using Bellelin.TV.DomainModel;
using DrabeTec.Droid.Mappers;

namespace DrabeTec.Droid.Converters.ParentalControl
{
    public class DomainParentalRatingToUiParentalRatingConverter : IConverter<ParentalRating, AdvisedMinimumAge>
    {
        AdvisedMinimumAge IConverter<ParentalRating, AdvisedMinimumAge>.Convert(ParentalRating source)
        {
            return Convert(source);
        }

        /// <summary>
        /// Synchronous processing of the conversion.
        /// </summary>
        /// <param name="source">Source object to convert.</param>
        /// <returns>Converted object.</returns>
        protected virtual AdvisedMinimumAge Convert(ParentalRating source)
        {
            // AdvisedMinimumAge.Undefined is passed as the mapper's second argument next to the
            // rating, and the mapping rules stay in AdvisedMinimumAgeMapper.
            return AdvisedMinimumAgeMapper.Map(source, AdvisedMinimumAge.Undefined);
        }
    }
}
