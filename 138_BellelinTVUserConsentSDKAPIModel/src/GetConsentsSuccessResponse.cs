/*
 * Payload of a successful list fetch. The given list is stored without a null check, so
 * ConsentList may be null.
 */
using System.Collections.Generic;

namespace Bellelin.TV.UserConsent.SDK.API.Model
{
    public class GetConsentsSuccessResponse
    {
        public GetConsentsSuccessResponse(List<UserConsent> consentList)
        {
            ConsentList = consentList;
        }

        public virtual List<UserConsent> ConsentList { get; }
    }
}
