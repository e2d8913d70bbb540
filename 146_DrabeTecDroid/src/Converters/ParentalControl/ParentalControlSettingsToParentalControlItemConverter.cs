using System;
using Mobi.Valrora.Bellelin.Pxtvui.Enums;
using Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.Parentalcontrol;
using Bellelin.Core.Conversion;
using Bellelin.TV.DomainModel;
using ParentalRating = Bellelin.TV.DomainModel.ParentalRating;

namespace DrabeTec.Converters.ParentalControl
{
    /// <summary>
    /// Maps the household parental control settings to the UI item: whether it is on and the
    /// minimum age of the program rating.
    /// </summary>
    public class ParentalControlSettingsToParentalControlItemConverter : IConverter<IParentalControlSettings, ParentalControlItem>
    {
        private readonly IConverter<ParentalRating, AdvisedMinimumAge> _ParentalRatingConverter;

        public ParentalControlSettingsToParentalControlItemConverter(IConverter<ParentalRating, AdvisedMinimumAge> parentalRatingConverter)
        {
            _ParentalRatingConverter = parentalRatingConverter ?? throw new ArgumentNullException(nameof(parentalRatingConverter));
        }

        /// <summary>
        /// No settings give no item.
        /// </summary>
        public ParentalControlItem Convert(IParentalControlSettings source)
        {
            if (source == null)
            {
                return null;
            }

            return new ParentalControlItem
            {
                Active = source.Enabled,
                MinimumAge = _ParentalRatingConverter.Convert(source.ProgramRating)
            };
        }
    }
}
