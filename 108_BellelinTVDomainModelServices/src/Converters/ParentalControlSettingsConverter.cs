using Bellelin.Core.Conversion;

namespace Bellelin.TV.DomainModelServices.Converters
{
    /// <summary>
    /// Domain to data converter for parental control settings (the settings the domain service
    /// hands to the data service to store). The ratings go through the domain model's
    /// ParentalRatingConverter (matched by advised minimum age); ShowTitles maps to ShowAllTitles.
    /// </summary>
    public class ParentalControlSettingsConverter : IConverter<DomainModel.IParentalControlSettings, DataModel.IParentalControlSettings>
    {
        public ParentalControlSettingsConverter()
            : this(DomainModel.Converters.ConverterFactory.ParentalRatingConverter)
        {
        }

        public ParentalControlSettingsConverter(IConverter<DomainModel.ParentalRating, DataModel.ParentalRating> parentalRatingConverter)
        {
            ParentalRatingConverter = parentalRatingConverter ?? throw new System.ArgumentNullException(nameof(parentalRatingConverter));
        }

        protected virtual IConverter<DomainModel.ParentalRating, DataModel.ParentalRating> ParentalRatingConverter { get; }

        protected virtual DataModel.IParentalControlSettings Convert(DomainModel.IParentalControlSettings source)
        {
            if (source == null)
                return null;

            return new DataModel.ParentalControlSettings
            {
                PIN = source.PIN,
                Enabled = source.Enabled,
                RatingForPrograms = ParentalRatingConverter.Convert(source.ProgramRating),
                RatingForVODs = ParentalRatingConverter.Convert(source.VODRating),
                ShowAllTitles = source.ShowTitles,
                ShowUnratedShows = source.ShowUnratedShows
            };
        }

        DataModel.IParentalControlSettings IConverter<DomainModel.IParentalControlSettings, DataModel.IParentalControlSettings>.Convert(DomainModel.IParentalControlSettings source) => Convert(source);
    }
}
