/*
 * Maps consent kinds between the data-model and domain-model enum types in both directions through
 * two explicit interface implementations, so each direction is reachable only through the matching
 * IConverter interface. TargetedAds pairs with GDPR and Recommendation pairs with EPrivacy, and
 * any other value falls back to Undefined.
 */
using Bellelin.Core.Conversion;
using Bellelin.TV.DomainModel.EnumTypes;

namespace Bellelin.TV.DomainModel.Converters
{
    /// <summary>
    /// Converter class for domain and data model <see cref="Consent"/> objects.
    /// </summary>
    /// <seealso cref="IConverter{TSource, TTarget}"/>
    /// <seealso cref="IConverter{TTarget, TSource}"/>
    public class ConsentTypeConverter : IConverter<DataModel.EnumTypes.ConsentType, DomainModel.EnumTypes.ConsentType>, IConverter<DomainModel.EnumTypes.ConsentType, DataModel.EnumTypes.ConsentType>
    {
        /// <inheritdoc cref="Convert(DataModel.EnumTypes.ConsentType)"/>
        ConsentType IConverter<DataModel.EnumTypes.ConsentType, ConsentType>.Convert(DataModel.EnumTypes.ConsentType source)
        {
            // Checks run in order, so a data value other than the two mapped members, data
            // Undefined included, yields domain Undefined.
            if (source == DataModel.EnumTypes.ConsentType.TargetedAds)
                return ConsentType.GDPR;
            else if (source == DataModel.EnumTypes.ConsentType.Recommendation)
                return ConsentType.EPrivacy;
            else
                return ConsentType.Undefined;
        }

        /// <inheritdoc cref="Convert(ConsentType)"/>
        DataModel.EnumTypes.ConsentType IConverter<DomainModel.EnumTypes.ConsentType, DataModel.EnumTypes.ConsentType>.Convert(ConsentType source)
        {
            // This is the inverse pairing, so TargetedAds to GDPR and back gives TargetedAds
            // again, and likewise for Recommendation and EPrivacy; any other domain value becomes
            // data Undefined.
            if (source == ConsentType.GDPR)
                return DataModel.EnumTypes.ConsentType.TargetedAds;
            else if (source == ConsentType.EPrivacy)
                return DataModel.EnumTypes.ConsentType.Recommendation;
            else
                return DataModel.EnumTypes.ConsentType.Undefined;
        }
    }
}
