/*
 * Success result for fetching one consent: fixes code 200 and the description "Success", and
 * requires a non-null payload or throws ArgumentNullException.
 */
using System;

namespace Bellelin.TV.UserConsent.SDK.API.Model
{
    public class GetConsentResponse200 : GetConsentResponse
    {
        public GetConsentResponse200(GetConsentSuccessResponse successResponse) : base(GetConsentResponseCode.Response200Code, "Success")
        {
            Content = successResponse ?? throw new ArgumentNullException(nameof(successResponse));
        }

        public GetConsentSuccessResponse Content { get; }
    }
}
