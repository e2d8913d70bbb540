/*
 * Turns the UI's AdvisedMinimumAge back into a domain ParentalRating by handing it to
 * ParentalRatingMapper. The explicit IConverter method forwards to a protected virtual Convert, so
 * callers that go through the interface reach any subclass override.
 */
using System;
using Mobi.Valrora.Bellelin.Pxtvui.Enums;
using Bellelin.Core.Conversion;
using Bellelin.TV.DomainModel;
using DrabeTec.Droid.Mappers;

namespace DrabeTec.Droid.Converters.ParentalControl
{
    public class UiParentalRatingToDomainParentalRatingConverter : IConverter<AdvisedMinimumAge, ParentalRating>
    {
        ParentalRating IConverter<AdvisedMinimumAge, ParentalRating>.Convert(AdvisedMinimumAge source)
        {
            return Convert(source);
        }

        /// <summary>
        /// Synchronous processing of the conversion.
        /// </summary>
        /// <param name="source">Source object to convert.</param>
        /// <returns>Converted object.</returns>
        protected virtual ParentalRating Convert(AdvisedMinimumAge source)
        {
            // ParentalRating.Undefined goes to the mapper as its second argument next to the age,
            // and the mapping rules stay in ParentalRatingMapper.
            return ParentalRatingMapper.Map(source, ParentalRating.Undefined);
        }
    }
}
