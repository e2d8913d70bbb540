/*
 * Service Unavailable result for updating a consent; carries only code 503 and its description.
 */
namespace Bellelin.TV.UserConsent.SDK.API.Model
{
    public class UpdateConsentResponse503 : UpdateConsentResponse
    {
        public UpdateConsentResponse503() : base(UpdateConsentResponseCode.Response503Code, "Service Unavailable")
        {
        }
    }
}
