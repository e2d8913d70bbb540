/*
 * Success result for an update: fixes code 200 and the description "Success", and requires a
 * non-null payload or throws ArgumentNullException.
 */
using System;

namespace Bellelin.TV.UserConsent.SDK.API.Model
{
    public class UpdateConsentResponse200 : UpdateConsentResponse
    {
        public UpdateConsentResponse200(UpdateConsentSuccessResponse successResponse) : base(UpdateConsentResponseCode.Response200Code, "Success")
        {
            Content = successResponse ?? throw new ArgumentNullException(nameof(successResponse));
        }

        public UpdateConsentSuccessResponse Content { get; }
    }
}
