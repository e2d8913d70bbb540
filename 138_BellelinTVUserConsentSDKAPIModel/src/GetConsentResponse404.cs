/*
 * Not Found result for fetching one consent; carries only code 404 and its description.
 */
namespace Bellelin.TV.UserConsent.SDK.API.Model
{
    public class GetConsentResponse404 : GetConsentResponse
    {
        public GetConsentResponse404() : base(GetConsentResponseCode.Response404Code, "Not Found")
        {
        }
    }
}
