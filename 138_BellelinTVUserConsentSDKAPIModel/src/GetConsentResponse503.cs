/*
 * Service Unavailable result for fetching one consent; carries only code 503 and its description.
 */
namespace Bellelin.TV.UserConsent.SDK.API.Model
{
    public class GetConsentResponse503 : GetConsentResponse
    {
        public GetConsentResponse503() : base(GetConsentResponseCode.Response503Code, "Service Unavailable")
        {
        }
    }
}
