/*
 * Translates consent values in both directions between the domain-model and data-model consent
 * enums. The two mappings are exact inverses: GDPR pairs with TargetedAds and EPrivacy with
 * Recommendation.
 */
using Bellelin.Core.Conversion;
using Bellelin.TV.DataModel.EnumTypes;
using Bellelin.TV.DomainModel.EnumTypes;

namespace Bellelin.TV.DomainModel.Converters
{
    public class ConsentTypeConverter : 
        IConverter<Bellelin.TV.DomainModel.EnumTypes.ConsentType, Bellelin.TV.DataModel.EnumTypes.ConsentType>, 
        IConverter<Bellelin.TV.DataModel.EnumTypes.ConsentType, Bellelin.TV.DomainModel.EnumTypes.ConsentType>
    {
        /// <summary>
        /// Both methods are explicit interface implementations, so callers must hold the converter
        /// through the matching IConverter type. Example: GDPR gives TargetedAds, and converting
        /// that back with the other method gives GDPR again.
        /// </summary>
        Bellelin.TV.DataModel.EnumTypes.ConsentType IConverter<Bellelin.TV.DomainModel.EnumTypes.ConsentType, Bellelin.TV.DataModel.EnumTypes.ConsentType>.Convert(Bellelin.TV.DomainModel.EnumTypes.ConsentType source)
        {
            if (source == Bellelin.TV.DomainModel.EnumTypes.ConsentType.GDPR)
                return Bellelin.TV.DataModel.EnumTypes.ConsentType.TargetedAds;
            if (source == Bellelin.TV.DomainModel.EnumTypes.ConsentType.EPrivacy)
                return Bellelin.TV.DataModel.EnumTypes.ConsentType.Recommendation;

            // Any other domain value, including Undefined itself, falls through to the data-model
            // Undefined, so new enum members silently map here.
            return Bellelin.TV.DataModel.EnumTypes.ConsentType.Undefined;
        }

        Bellelin.TV.DomainModel.EnumTypes.ConsentType IConverter<Bellelin.TV.DataModel.EnumTypes.ConsentType, Bellelin.TV.DomainModel.EnumTypes.ConsentType>.Convert(Bellelin.TV.DataModel.EnumTypes.ConsentType source)
        {
            if (source == Bellelin.TV.DataModel.EnumTypes.ConsentType.TargetedAds)
                return Bellelin.TV.DomainModel.EnumTypes.ConsentType.GDPR;
            if (source == Bellelin.TV.DataModel.EnumTypes.ConsentType.Recommendation)
                return Bellelin.TV.DomainModel.EnumTypes.ConsentType.EPrivacy;

            // Unrecognised data-model values, such as values added later, become the domain
            // Undefined rather than throwing.
            return Bellelin.TV.DomainModel.EnumTypes.ConsentType.Undefined;
        }
    }
}
