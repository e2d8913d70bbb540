/*
 * Converts an update-consent request to and from a JSON object that holds one consent-value
 * property. Serialization writes only that value, as a string. Deserialization requires a JSON
 * object that contains the consent-value key, then builds a request whose only data from the JSON
 * is the consent value; the account, consent id and owner type are fixed. Both interface methods
 * forward to overridable protected methods.
 */
using SELTEREL.JSON;
using Bellelin.Core.Serialization;
using Bellelin.TV.UserConsent.SDK.API.Model;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Bellelin.TV.UserConsent.SDK.Implementation.Serialization.JSON
{
    internal class UpdateConsentRequestJsonSerializer : ISerializer<UpdateConsentRequest, IJsonValue>
    {
        protected virtual IJsonValue Serialize(UpdateConsentRequest updateConsent)
        {
            // Account, consent id and owner type are not written, so a serialize-then-deserialize
            // round trip keeps only the consent value.
            var updateConsentRequestJsonObject = JsonObject.CreateJsonObject();
            updateConsentRequestJsonObject.Properties.Add(
                key: Keys.ConsentValue,
                value: JsonValue.CreateStringValue(updateConsent.ConsentValue.Value));
            return updateConsentRequestJsonObject;
        }

        protected virtual UpdateConsentRequest Deserialize(IJsonValue ConsentsRequestJsonValue)
        {
            // A JSON array, string or number throws InvalidOperationException whose message is the
            // parameter name.
            if (ConsentsRequestJsonValue.ValueType != JsonValueType.Object)
            {
                throw new InvalidOperationException(nameof(ConsentsRequestJsonValue));
            }

            var jsonObject = ConsentsRequestJsonValue.GetObject();
            return DeserializeUpdateConsentRequest(jsonObject);
        }

        /// <summary>
        /// Throws at the first listed key that is absent. Extra keys in the object are ignored, and
        /// an empty list always passes.
        /// </summary>
        private void VerifyMandatoryKeys(List<string> mandatoryKeys, JsonObject jsonObject)
        {
            var presentKeys = jsonObject.Properties.Keys.ToList();

            foreach (var mandatoryKey
                     in mandatoryKeys)
            {
                if (!presentKeys.Contains(mandatoryKey))
                {
                    throw new InvalidOperationException(nameof(jsonObject));
                }
            }
        }

        private UpdateConsentRequest DeserializeUpdateConsentRequest(IJsonValue ConsentsRequestJsonValue)
        {
            if (ConsentsRequestJsonValue.ValueType != JsonValueType.Object)
            {
                throw new InvalidOperationException(nameof(ConsentsRequestJsonValue));
            }

            JsonObject consentRequestJsoObject = ConsentsRequestJsonValue.GetObject();

            var mandatoryKeys = new List<string>
            {
                Keys.ConsentValue
            };

            VerifyMandatoryKeys(mandatoryKeys,
                                consentRequestJsoObject);

            // The property is read as a string after the key check, so a missing key has already
            // thrown above.
            var consentValue = consentRequestJsoObject.Properties[Keys.ConsentValue].GetString();

            return new UpdateConsentRequest
                (
                    accountId: new AccountId(""),
                    consentId: new ConsentId(""),
                    ownerType: OwnerType.Household,
                    consentValue: consentValue == "OPTIN" ? ConsentValue.OPTIN : ConsentValue.OPTOUT
                );
        }

        /// <summary>
        /// Explicit implementations route interface calls to the protected virtuals, so overrides
        /// in a subclass apply to interface callers too.
        /// </summary>
        IJsonValue
            ISerializer<UpdateConsentRequest, IJsonValue>
            .Serialize(UpdateConsentRequest instance)
        {
            return Serialize(instance);
        }

        UpdateConsentRequest
            ISerializer<UpdateConsentRequest, IJsonValue>
            .Deserialize(IJsonValue serialized)
        {
            return Deserialize(serialized);
        }
    }
}
