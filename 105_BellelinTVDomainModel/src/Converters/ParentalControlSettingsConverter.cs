using DataModelDefinition = Bellelin.TV.DataModel;
using Bellelin.Core.Conversion;

namespace Bellelin.TV.DomainModel.Converters
{
    /// <summary>
    /// Data to domain converter for <see cref="IParentalControlSettings"/> objects.
    /// </summary>
    public class ParentalControlSettingsConverter : BaseConverter<DataModelDefinition.IParentalControlSettings, IParentalControlSettings>
    {
        #region Protected properties
        /// <summary>
        /// Gets the parental rating converter instance.
        /// </summary>
        protected virtual IConverter<DataModelDefinition.ParentalRating, ParentalRating> ParentalRatingConverter { get; }
        #endregion

        #region Constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="ParentalControlSettingsConverter"/> class.
        /// </summary>
        /// <param name="parentalRatingConverter">Parental rating converter instance.</param>
        public ParentalControlSettingsConverter(IConverter<DataModelDefinition.ParentalRating, ParentalRating> parentalRatingConverter)
        {
            // The rating converter is required. A null argument throws at construction instead of
            // at the first Convert call.
            this.ParentalRatingConverter = parentalRatingConverter ?? throw new System.ArgumentNullException(nameof(parentalRatingConverter));
        }
        #endregion

        #region Protected methods
        /// <summary>
        /// Converts data model to domain object.
        /// </summary>
        /// <param name="source">Source to convert.</param>
        /// <returns>Converted instance.</returns>
        protected override IParentalControlSettings Convert(DataModelDefinition.IParentalControlSettings source)
        {
            // A null source gives null settings.
            if (source == null)
                return null;

            // Program and VOD ratings both go through the injected rating converter, so an age not
            // in the rating list becomes a null rating. The field names differ: ShowAllTitles maps
            // to ShowTitles.
            return new ParentalControlSettings()
            {
                PIN = source.PIN,
                Enabled = source.Enabled,
                ProgramRating = this.ParentalRatingConverter.Convert(source.RatingForPrograms),
                VODRating = this.ParentalRatingConverter.Convert(source.RatingForVODs),
                ShowTitles = source.ShowAllTitles,
                ShowUnratedShows = source.ShowUnratedShows
            };
        }
        #endregion
    }
}
