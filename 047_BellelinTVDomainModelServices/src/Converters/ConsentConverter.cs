/*
 * Maps consent data from the consent management service into domain consents. A get-consents
 * result becomes a domain result holding a list of converted consents, each with its type mapped
 * to the domain enum. A set-consent result becomes a new DomainModelResult. All four conversions
 * are explicit interface implementations, reached through the matching IConverter cast.
 */
using System.Collections.Generic;
using System.Linq;
using Bellelin.Core.Conversion;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DataModel.EnumTypes;
using Bellelin.TV.DataModel;
using consentService = Bellelin.TV.Services.ConsentManagementService;

namespace Bellelin.TV.DomainModelServices.Converters
{
    public class ConsentConverter :
        IConverter<IConsentDataModel, IConsent>,
        IConverter<ConsentType, DomainModel.EnumTypes.ConsentType>,
        IConverter<consentService.IGetConsentsResult, IDomainModelResult<ICollection<IConsent>>>,
        IConverter<consentService.ISetConsentResult, IDomainModelResult>
    {
        IDomainModelResult<ICollection<IConsent>> IConverter<consentService.IGetConsentsResult, IDomainModelResult<ICollection<IConsent>>>.Convert(consentService.IGetConsentsResult source)
        {
            // The cast to the interface is needed because explicit implementations can't be called
            // by name. ToList builds the list at once rather than leaving a lazy query inside the
            // result.
            ICollection<IConsent> consents = source.Consents.Select(c => ((IConverter<IConsentDataModel, IConsent>)this).Convert(c)).ToList();
            return DomainModelResultFactory.Create(source, consents);
        }

        IDomainModelResult IConverter<consentService.ISetConsentResult, IDomainModelResult>.Convert(consentService.ISetConsentResult source)
        {
            return new DomainModelResult();
        }

        /// <summary>
        /// Only two data values have a domain match: Recommendation gives EPrivacy and TargetedAds
        /// gives GDPR. Any other value falls through to Undefined.
        /// </summary>
        DomainModel.EnumTypes.ConsentType IConverter<ConsentType, DomainModel.EnumTypes.ConsentType>.Convert(ConsentType source)
        {
            if (source == ConsentType.Recommendation)
                return DomainModel.EnumTypes.ConsentType.EPrivacy;

            if (source == ConsentType.TargetedAds)
                return DomainModel.EnumTypes.ConsentType.GDPR;

            return DomainModel.EnumTypes.ConsentType.Undefined;
        }

        IConsent IConverter<IConsentDataModel, IConsent>.Convert(IConsentDataModel source)
        {
            return new Consent
            {
                Type = ((IConverter<ConsentType, DomainModel.EnumTypes.ConsentType>)this).Convert(source.Type),
                Value = source.Value
            };
        }
    }
}
