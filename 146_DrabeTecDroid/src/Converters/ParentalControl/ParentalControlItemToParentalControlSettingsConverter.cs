using System;
using Mobi.Valrora.Bellelin.Pxtvui.Enums;
using Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.Parentalcontrol;
using Bellelin.Core.Conversion;
using Bellelin.TV.DomainModel;
using ParentalRating = Bellelin.TV.DomainModel.ParentalRating;

namespace DrabeTec.Converters.ParentalControl
{
    /// <summary>
    /// Maps the UI parental control item back to settings: its minimum age becomes both the
    /// program and the VOD rating. The item carries no PIN or title options, so those stay unset.
    /// </summary>
    public class ParentalControlItemToParentalControlSettingsConverter : IConverter<ParentalControlItem, IParentalControlSettings>
    {
        private readonly IConverter<AdvisedMinimumAge, ParentalRating> _ParentalRatingConverter;

        public ParentalControlItemToParentalControlSettingsConverter(IConverter<AdvisedMinimumAge, ParentalRating> parentalRatingConverter)
        {
            _ParentalRatingConverter = parentalRatingConverter ?? throw new ArgumentNullException(nameof(parentalRatingConverter));
        }

        /// <summary>
        /// No item gives no settings.
        /// </summary>
        public IParentalControlSettings Convert(ParentalControlItem source)
        {
            if (source == null)
            {
                return null;
            }

            var rating = _ParentalRatingConverter.Convert(source.MinimumAge);

            return new ParentalControlSettings
            {
                Enabled = source.Active,
                ProgramRating = rating,
                VODRating = rating
            };
        }
    }
}
