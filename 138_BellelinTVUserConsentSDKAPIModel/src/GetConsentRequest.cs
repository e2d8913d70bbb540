/*
 * Carries the inputs for fetching one consent: the account, the consent id, the owner type, the
 * language and the scenario that triggered the request. All five are required and cannot change
 * after construction.
 */
using System;

namespace Bellelin.TV.UserConsent.SDK.API.Model
{
    public class GetConsentRequest
    {
        public GetConsentRequest(AccountId accountId, ConsentId consentId, OwnerType ownerType, ConsentLanguage consentLanguage, RequestScenario requestScenario)
        {
            // Arguments are checked in parameter order, so when several are null the exception
            // names the earliest one.
            AccountId = accountId ?? throw new ArgumentNullException(nameof(accountId));
            ConsentId = consentId ?? throw new ArgumentNullException(nameof(consentId));
            OwnerType = ownerType ?? throw new ArgumentNullException(nameof(ownerType));
            ConsentLanguage = consentLanguage ?? throw new ArgumentNullException(nameof(consentLanguage));
            RequestScenario = requestScenario ?? throw new ArgumentNullException(nameof(requestScenario));
        }

        public AccountId AccountId { get; }
        public ConsentId ConsentId { get; }
        public OwnerType OwnerType { get; }
        public ConsentLanguage ConsentLanguage { get; }
        public RequestScenario RequestScenario { get; }
    }
}
