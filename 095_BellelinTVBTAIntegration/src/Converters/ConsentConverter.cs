/*
 * Converts consents in both directions between the domain model and BTA documents. Two explicit
 * conversions translate consent types, mapping TargetedAds and Recommendation and sending anything
 * else to Undefined. The other two carry a three-state value: a null bool means Undefined, true
 * means OptIn and false means OptOut. This rule holds both when building a set-consent document
 * and when reading a consent list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Bellelin.BTA.Model;
using Bellelin.Core.Conversion;
using Bellelin.TV.DataModel;
using Bellelin.TV.DataModel.EnumTypes;

namespace Bellelin.TV.BTAIntegration.Converters
{
    public class ConsentConverter :
        IConverter<ConsentType, Fc_ConsentTypes>,
        IConverter<Fc_ConsentTypes, ConsentType>,
        IConverter<IConsentDataModel, BTADocSetConsent>,
        IConverter<BTAResponseGetConsents, ICollection<IConsentDataModel>>
    {
        Fc_ConsentTypes IConverter<ConsentType, Fc_ConsentTypes>.Convert(ConsentType consentType)
        {
            if (consentType == ConsentType.TargetedAds)
                return Fc_ConsentTypes.TargetedAds;
            if (consentType == ConsentType.Recommendation)
                return Fc_ConsentTypes.Recommendation;
            return Fc_ConsentTypes.Undefined;
        }

        ConsentType IConverter<Fc_ConsentTypes, ConsentType>.Convert(Fc_ConsentTypes source)
        {
            if (source == Fc_ConsentTypes.TargetedAds)
                return ConsentType.TargetedAds;
            if (source == Fc_ConsentTypes.Recommendation)
                return ConsentType.Recommendation;
            return ConsentType.Undefined;
        }

        BTADocSetConsent IConverter<IConsentDataModel, BTADocSetConsent>.Convert(
            IConsentDataModel source)
        {
            var doc = new BTADocSetConsent();
            // The BTA consent type is sent as the domain type's Name, so source.Type must not be
            // null here.
            doc.Consent = new T_SetConsent
            {
                ConsentValue = source.Value == null ? T_ConsentValue.Undefined :
                    source.Value == true ? T_ConsentValue.OptIn : T_ConsentValue.OptOut,
                ConsentType = source.Type.Name
            };
            return doc;
        }

        ICollection<IConsentDataModel> IConverter<BTAResponseGetConsents, ICollection<IConsentDataModel>>.Convert(
            BTAResponseGetConsents source)
        {
            // Each listed consent's type is matched by Name against ConsentType.Values, so an
            // unknown name leaves Type null rather than failing. A null ConsentList makes Select
            // throw.
            return source.ConsentList.Select(c =>
                new ConsentDataModel(null)
                {
                    Type = ConsentType.Values.FirstOrDefault(t => t.Name == c.ConsentType),
                    Value = c.ConsentValue == T_ConsentValue.Undefined ? (bool?)null : c.ConsentValue == T_ConsentValue.OptIn
                }
            ).ToList<IConsentDataModel>();
        }
    }
}
