/*
 * Converts parental ratings between the data and domain models by lookup instead of construction.
 * Each direction searches the target type's static AvailableParentalRatings list and returns the
 * first entry whose AdvisedMinimumAge equals the source's. The result is therefore an existing
 * entry of that list, or null when the source is null or no entry has that age.
 */
using System.Linq;
using DataModelDefinition = Bellelin.TV.DataModel;
using DomainModelDefinition = Bellelin.TV.DomainModel;
using Bellelin.Core.Conversion;

namespace Bellelin.TV.DomainModel.Converters
{
    /// <summary>
    /// Converter class for domain and data model <see cref="ParentalRating"/> objects.
    /// </summary>
    /// <seealso cref="IConverter{TSource, TTarget}"/>
    /// <seealso cref="IConverter{TTarget, TSource}"/>
    public class ParentalRatingConverter : IConverter<DataModelDefinition.ParentalRating, DomainModelDefinition.ParentalRating>, IConverter<DomainModelDefinition.ParentalRating, DataModelDefinition.ParentalRating>
    {
        #region IConverter<DataModelDefinition.ParentalRating, DomainModelDefinition.ParentalRating>
        /// <inheritdoc cref="Convert(DataModelDefinition.ParentalRating)"/>
        DomainModelDefinition.ParentalRating IConverter<DataModelDefinition.ParentalRating, DomainModelDefinition.ParentalRating>.Convert(DataModelDefinition.ParentalRating source)
        {
            // Null list entries and a null source both fail the predicate, so a null source gives
            // null. For example, a source aged 12 returns the first listed domain rating aged 12,
            // or null if there is none.
            return DomainModelDefinition.ParentalRating.AvailableParentalRatings.FirstOrDefault(p => p != null 
                                            && source != null
                                            && p.AdvisedMinimumAge == source.AdvisedMinimumAge);
        }
        #endregion

        #region IConverter<DomainModelDefinition.ParentalRating, DataModelDefinition.ParentalRating>
        /// <inheritdoc cref="Convert(DomainModelDefinition.ParentalRating)"/>
        DataModelDefinition.ParentalRating IConverter<DomainModelDefinition.ParentalRating, DataModelDefinition.ParentalRating>.Convert(DomainModelDefinition.ParentalRating source)
        {
            // Same lookup against the data model's list. When several entries share an age, list
            // order decides which one is returned.
            return DataModelDefinition.ParentalRating.AvailableParentalRatings.FirstOrDefault(p => p != null
                                            && source != null
                                            && p.AdvisedMinimumAge == source.AdvisedMinimumAge);
        }
        #endregion
    }
}
