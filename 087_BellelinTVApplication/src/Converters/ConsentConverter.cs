/*
 * Converts a domain consent into a consent data model, mapping its type and copying its value.
 * Types are compared by reference identity: GDPR maps to TargetedAds and EPrivacy maps to
 * Recommendation. Every other type, null included, becomes Undefined.
 */
using Bellelin.Core.Conversion;
using Bellelin.TV.DataModel;
using Bellelin.TV.DomainModel;

namespace Bellelin.TV.Application.Converters
{
    public class ConsentConverter : IConverter<IConsent, IConsentDataModel>, IConverter<DomainModel.EnumTypes.ConsentType, global::Bellelin.TV.DataModel.EnumTypes.ConsentType>
    {
        IConsentDataModel IConverter<IConsent, IConsentDataModel>.Convert(IConsent source)
        {
            return Convert(source);
        }

        protected virtual IConsentDataModel Convert(IConsent source)
        {
            // The type goes through the mapping overload below, while the value is copied as it
            // is.
            return new ConsentDataModel(null) { Type = Convert(source.Type), Value = source.Value };
        }

        global::Bellelin.TV.DataModel.EnumTypes.ConsentType IConverter<DomainModel.EnumTypes.ConsentType, global::Bellelin.TV.DataModel.EnumTypes.ConsentType>.Convert(DomainModel.EnumTypes.ConsentType source)
        {
            return Convert(source);
        }

        protected virtual global::Bellelin.TV.DataModel.EnumTypes.ConsentType Convert(DomainModel.EnumTypes.ConsentType source)
        {
            // ReferenceEquals matches only the exact static GDPR instance; an equal but separate
            // instance falls through to Undefined.
            if(ReferenceEquals(source, DomainModel.EnumTypes.ConsentType.GDPR))
            {
                return DataModel.EnumTypes.ConsentType.TargetedAds;
            }
            
            if(ReferenceEquals(source, DomainModel.EnumTypes.ConsentType.EPrivacy))
            {
                return DataModel.EnumTypes.ConsentType.Recommendation;
            }

            return DataModel.EnumTypes.ConsentType.Undefined;
        }
    }
}
