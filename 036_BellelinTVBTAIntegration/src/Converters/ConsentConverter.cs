/*
 * Translates consent data both ways between the application's consent model and the BTA wire
 * model. It maps consent kinds between ConsentType and Fc_ConsentTypes, turns a single consent
 * into a set-consent request, and turns a get-consents response into a list of consent models.
 * Each mapping is an explicit interface implementation, so callers reach it only through the
 * matching IConverter interface. Kinds other than targeted ads and recommendation fall back to
 * Undefined on both sides.
 */
using Bellelin.BTA.Model;
using Bellelin.Core.Conversion;
using Bellelin.TV.DataModel;
using Bellelin.TV.DataModel.EnumTypes;
using System.Collections.Generic;
using System.Linq;

namespace Bellelin.TV.BTAIntegration.Converters
{
    public class ConsentConverter :
        IConverter<ConsentType, Fc_ConsentTypes>,
        IConverter<Fc_ConsentTypes, ConsentType>,
        IConverter<IConsentDataModel, BTADocSetConsent>,
        IConverter<BTAResponseGetConsents, ICollection<IConsentDataModel>>
    {

        #region IConverter
        /// <summary>
        /// Only the two known instances are compared, so any other value, including Undefined
        /// itself, yields Fc_ConsentTypes.Undefined.
        /// </summary>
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

        #endregion

        #region IConsentDataModel

        /// <summary>
        /// The type is sent as its Name string, and the nullable Value becomes a three-state wire
        /// value: null gives Undefined, true gives OPTIN and false gives OPTOUT.
        /// </summary>
        BTADocSetConsent IConverter<IConsentDataModel, BTADocSetConsent>.Convert(IConsentDataModel source)
        {
            return new BTADocSetConsent()
            {
                Consent = new T_SetConsent()
                {
                    ConsentType = source.Type.Name,
                    ConsentValue = source.Value == null ? T_ConsentValue.Undefined : (source.Value.Value ? T_ConsentValue.OPTIN : T_ConsentValue.OPTOUT)
                }
            };
        }
        #endregion
        #region ICollection<ConsentDataModel>

        /// <summary>
        /// Convert BTAResponseGetConsents towards ICollection<IConsentDataModel>
        /// Result can be used as Selected Consents in IAccount
        /// </summary>
        /// <param name="source"></param>
        /// <returns></returns>
        ICollection<IConsentDataModel> IConverter<BTAResponseGetConsents, ICollection<IConsentDataModel>>.Convert(BTAResponseGetConsents source)
        {
            // Reverses the set-consent mapping: Undefined gives null, OPTIN gives true and any
            // other value gives false. The type is looked up by Name among ConsentType.Values, so
            // an unknown name leaves Type null.
            return source.consentList.Select(c => new ConsentDataModel()
            {
                Type = ConsentType.Values.FirstOrDefault(t => t.Name == c.ConsentType),
                Value = c.ConsentValue == T_ConsentValue.Undefined ? (bool?)null : c.ConsentValue == T_ConsentValue.OPTIN
            })
                .ToList<IConsentDataModel>();
        }
        #endregion
    }
}
