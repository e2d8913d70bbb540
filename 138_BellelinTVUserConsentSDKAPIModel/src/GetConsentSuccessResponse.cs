/*
 * Payload of a successful single-consent fetch. It holds exactly one UserConsent and throws
 * ArgumentNullException on null.
 */
using System;

namespace Bellelin.TV.UserConsent.SDK.API.Model
{
    public class GetConsentSuccessResponse
    {
        public GetConsentSuccessResponse(UserConsent userConsent)
        {
            UserConsent = userConsent ?? throw new ArgumentNullException(nameof(userConsent));
        }

        public virtual UserConsent UserConsent { get; }
    }
}
