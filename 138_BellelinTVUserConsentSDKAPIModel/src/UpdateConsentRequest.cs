/*
 * Carries a consent change: the account, consent and owner type, plus the new ConsentValue. Unlike
 * the fetch requests it takes no language or scenario.
 */
using System;

namespace Bellelin.TV.UserConsent.SDK.API.Model
{
    public class UpdateConsentRequest
    {
        public UpdateConsentRequest(AccountId accountId, ConsentId consentId, OwnerType ownerType, ConsentValue consentValue)
        {
            // Every argument is mandatory and checked in parameter order; a null one throws
            // ArgumentNullException that names it.
            AccountId = accountId ?? throw new ArgumentNullException(nameof(accountId));
            ConsentId = consentId ?? throw new ArgumentNullException(nameof(consentId));
            OwnerType = ownerType ?? throw new ArgumentNullException(nameof(ownerType));
            ConsentValue = consentValue ?? throw new ArgumentNullException(nameof(consentValue));
        }

        public AccountId AccountId { get; }
        public ConsentId ConsentId { get; }
        public OwnerType OwnerType { get; }
        public ConsentValue ConsentValue { get; }
    }
}
