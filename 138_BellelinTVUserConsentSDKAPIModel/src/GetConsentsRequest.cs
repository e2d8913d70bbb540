/*
 * Carries the inputs for listing an account's consents: the account, the owner type, the language
 * and the triggering scenario. Unlike GetConsentRequest it takes no consent id.
 */
using System;

namespace Bellelin.TV.UserConsent.SDK.API.Model
{
    public class GetConsentsRequest
    {
        public GetConsentsRequest(
            AccountId accountId,
            OwnerType ownerType,
            ConsentLanguage consentLanguage,
            RequestScenario requestScenario)
        {
            // All four arguments are required and checked in parameter order; a null one throws
            // ArgumentNullException that names it.
            AccountId = accountId ?? throw new ArgumentNullException(nameof(accountId));
            OwnerType = ownerType ?? throw new ArgumentNullException(nameof(ownerType));
            ConsentLanguage = consentLanguage ?? throw new ArgumentNullException(nameof(consentLanguage));
            RequestScenario = requestScenario ?? throw new ArgumentNullException(nameof(requestScenario));
        }

        public AccountId AccountId { get; }
        public OwnerType OwnerType { get; }
        public ConsentLanguage ConsentLanguage { get; }
        public RequestScenario RequestScenario { get; }
    }
}
